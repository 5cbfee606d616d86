/*
 * Holds one key/value string pair attached to a door action by its id. The empty constructor
 * starts with id 0 and empty strings, and the other constructor takes all three values as given.
 */
namespace PanelConfigurator
{
    public class cDoorActionsAttribute
    {
        public int doorActionId { get { return mDoorActionId; } set { mDoorActionId = value; } }
        public string key { get { return mKey; } set { mKey = value; } }
        public string value { get { return mValue; } set { mValue = value; } }

        private int mDoorActionId;
        private string mKey;
        private string mValue;

        public cDoorActionsAttribute()
        {
            mDoorActionId = 0;
            mKey = "";
            mValue = "";
        }
        public cDoorActionsAttribute(int doorActionId, string key, string value)
        {
            mDoorActionId = doorActionId;
            mKey = key;
            mValue = value;
        }
    }
}
