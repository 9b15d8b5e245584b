/*
 * Tracks how much of a goal section has been drawn (head and goal flags, step and tip counts),
 * which are compared with the section's own counts to judge completeness.
 */
using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication
{
    public class GoalDrawState
    {
        public bool bHead;
        public bool bGoal;
        public int nSteps;
        public int nTips;

        public GoalDrawState()
        {
            Reset();
        }

        public void Reset()
        {
            bHead = bGoal = false;
            nSteps = nTips = 0;
        }

        public bool IsComplete ( GoalSection goal )
        {
            // Counts must match exactly, so 3 drawn steps for a 4-step goal is incomplete.
            return bHead && bGoal && goal.Steps.Count == nSteps && goal.Tips.Count == nTips;
        }

        public bool IsEmpty ()
        {
            return !bHead && !bGoal && nSteps == 0 && nTips == 0;
        }
    }
}
