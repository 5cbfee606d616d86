/*
 * Models one door action stored as an entry of the "doors" array in a project's SIP configuration
 * JSON, along with its attributes and the device those attributes point to. Load reads the JSON
 * from the project folder selected in the main form's tree, copies the matching entry, and then
 * fills the attributes and device by id. save, frontDoorOtherSetFalse and delete instead change a
 * JObject the caller passes in, and only in memory, so writing the JSON back is up to the caller.
 * Door entries are matched by their "id" field, and a new entry gets one more than the largest id
 * present.
 */
using ITMessageBox;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using static myDefs;

namespace PanelConfigurator
{
    public class cDoorAction
    {

        #region "variable"
        private int mId;
        private string mNname;
        private int mType;
        private int mParentId;
        private int mFunctionType;
        private int mViewOrder;
        private int mLangId;
        private cDoorActionsAttributes mAttributes;
        private cDevice mDevice;

        #endregion

        #region "properties"
        public int id
        {
            get { return mId; }
            set { mId = value; }
        }
        public string name
        {
            get { return mNname; }
            set { mNname = value; }
        }
        public int type
        {
            get { return mType; }
            set { mType = value; }
        }
        public int parentId
        {
            get { return mParentId; }
            set { mParentId = value; }
        }
        public int functionType
        {
            get { return mFunctionType; }
            set { mFunctionType = value; }
        }
        public int viewOrder
        {
            get { return mViewOrder; }
            set { mViewOrder = value; }
        }
        public int langId
        {
            get { return mLangId; }
            set { mLangId = value; }
        }
        public cDoorActionsAttributes attributes => mAttributes;
        public cDevice device => mDevice;
        #endregion
        public cDoorAction()
        {
            mId = 0;
            mNname = "";
            mType = 0;
            mLangId = 0;
            mViewOrder = 0;
            mParentId = 0;
            mFunctionType = 0;
            mAttributes = new cDoorActionsAttributes();
            mDevice = new cDevice();
        }

        /// <summary>
        /// The path is the selected tree node's directory plus the SIP config upload path, so a
        /// project node must be selected before calling. Always returns true, even when no door
        /// entry has this id.
        /// </summary>
        public bool Load(databaseManager db, int id)
        {
            // Json dosyasını açıyoruz
            string conftPath = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFileSip);
            string jsonString = cSipConfigFile.returnJson(conftPath);
            JObject jsonResult = JObject.Parse(jsonString);
            mId = 0;
            foreach (JToken getResp in jsonResult["doors"])
            {
                // mId is set only when an entry matches, so it stays 0 when none does.
                Int32 doorId = (Int32)getResp["id"];
                if (id == doorId)
                {
                    mId = doorId;
                    mNname = (String)getResp["door_name"];
                    mType = (Int32)getResp["type"];
                    mViewOrder = (Int32)getResp["view_order"];
                    // Both mType and mFunctionType come from the same "type" field, and save
                    // writes only mFunctionType back to it.
                    mFunctionType = (Int32)getResp["type"];
                    mParentId = (Int32)getResp["contact_id"];
                    break;
                }
            }
            // Attributes and device are filled whether or not a door entry matched, using the
            // requested id rather than mId. The device id is the numeric value of the "device_id"
            // attribute.
            mAttributes.fill(id);
            int deviceId = myFunc.getNumeric(mAttributes["device_id"].value);
            this.mDevice.load(db, deviceId);

            return true;
        }

        /// <summary>
        /// Updates the entry whose id equals mId if one exists. Otherwise it appends a new entry
        /// and assigns its id to mId. Returns that id.
        /// </summary>
        public int save(JObject results)
        {
            Boolean findDoor = false;
            // mId 0 marks an object not yet saved, so the search is skipped and a new entry is
            // always added.
            if (mId != 0)
            {
                foreach (JToken getResp in results["doors"])
                {
                    Int32 doorId = (Int32)getResp["id"];
                    if (mId == doorId)
                    {
                        findDoor = true;
                        break;
                    }
                }
            }

            if (findDoor)
            {
                // Only door_name, contact_id, type and view_order are rewritten; other keys of the
                // entry, such as is_visible_front, are kept.
                foreach (JToken getResp in results["doors"])
                {
                    Int32 doorId = (Int32)getResp["id"];
                    if (mId == doorId)
                    {
                        getResp["door_name"] = mNname;
                        getResp["contact_id"] = mParentId;
                        getResp["type"] = mFunctionType;
                        getResp["view_order"] = mViewOrder;
                    }
                }
            }
            else
            {
                //new record section
                JObject doorActionObjInfo = new JObject();

                JArray jsonArray = (JArray)results["doors"];
                // The new id is one above the largest existing id; for example, ids 2, 5 and 3
                // give 6, and an empty doors array gives 1. A nonzero mId that was not found in
                // the array is replaced by this new id.
                int maxDoorId = 0;
                foreach (JToken getResp in results["doors"])
                {
                    Int32 doorId = (Int32)getResp["id"];
                    if (maxDoorId <= doorId) { maxDoorId = doorId; }

                }
                maxDoorId = (maxDoorId + 1);
                mId = maxDoorId;
                doorActionObjInfo["id"] = mId;
                doorActionObjInfo["door_name"] = mNname;
                doorActionObjInfo["contact_id"] = mParentId;
                doorActionObjInfo["type"] = mFunctionType;
                doorActionObjInfo["view_order"] = mViewOrder;

                jsonArray.Add(doorActionObjInfo);
                results["doors"].Replace(jsonArray);

                foreach (JToken getResp in results["doors"])
                {
                    Int32 doorId = (Int32)getResp["id"];
                    if (mId == doorId)
                    {

                    }
                }
            }
            return mId;
        }

        /// <summary>
        /// Sets is_visible_front to the string "false" on every door of the given contact except
        /// doorActionId. The entry for doorActionId itself is not touched.
        /// </summary>
        public void frontDoorOtherSetFalse(JObject results, int contactId, int doorActionId)
        {
            foreach (JToken getResp in results["doors"])
            {
                Int32 doorId = (Int32)getResp["id"];
                Int32 cntctId = (Int32)getResp["contact_id"];
                if (doorActionId != doorId && cntctId == contactId)
                {
                    getResp["is_visible_front"] = "false";
                }
            }
        }

        /// <summary>
        /// The linked device is deleted from the database only when it has a positive id and is a
        /// virtual object; the door entry is then removed from the JSON. The loop stops right after
        /// the first removal, so only one entry with mId is removed.
        /// </summary>
        public void delete(SQLiteCommand cmd, JObject results)
        {
            if (device.id > 0 && device.isVirtualObject)
            {
                cDevice.delete(cmd, device.id);
            }
            foreach (JToken getResp in results["doors"])
            {
                Int32 doorId = (Int32)getResp["id"];
                if (mId == doorId)
                {
                    getResp.Remove();
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes only the linked virtual device, under the same condition as delete, and leaves
        /// the doors array as it is.
        /// </summary>
        public void deleteDoorAction(SQLiteCommand cmd, JObject results)
        {
            if (device.id > 0 && device.isVirtualObject)
            {
                cDevice.delete(cmd, device.id);
            }
        }
    }
}
