// Component.cs

namespace NetworkPlanner.BusinessLogic
{
    /// <summary>
    /// Holds no state and defines only an empty parameterless constructor.
    /// </summary>
    public class Component
    {
        public Component()
        {
        }
    }
}
