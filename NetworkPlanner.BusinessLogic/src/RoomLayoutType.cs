namespace NetworkPlanner.BusinessLogic {
    /* Xml.RoomLayoutType - room configuration as in the Xml sketches.
     * Note that this is opposite the XP UI wizard: TwoRooms12 means
     * one room behind the other. The Layout B XML is the same as the
     * UI, TwoRooms21, meaning one room NEXT to the other. */
	internal enum RoomLayoutType {
        OneRoom     = 0, 
        /// <summary>
        /// TwoRooms21 is 1 and TwoRooms12 is 2 here, so the name order and the numeric order
        /// differ.
        /// </summary>
        TwoRooms21  = 1, 
		TwoRooms12  = 2, 
        ThreeRooms  = 3
    }
}
