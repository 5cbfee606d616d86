/*
 * Reads one door's entries from the selected project's SIP config JSON into a list of key/value
 * attributes, and writes or removes those keys in a config JObject held by the caller. fill
 * locates the door whose "id" matches and adds one cDoorActionsAttribute per relevant key,
 * choosing keys by the door's "type" and "device_action_type". save, deleteAttributes and
 * deleteAttributesDetail edit the caller's JObject in place and never touch the file or this list.
 * The string indexer looks up what fill loaded.
 */
using System;

namespace PanelConfigurator
{
    /// <summary>
    /// Door Actions tablosunun kolonlarındaki datayı tutan Data Model Classı.
    /// </summary>
    public class cDoorActionsAttributes : System.Collections.CollectionBase
    {
        /// <summary>
        /// These fields are per-call scratch values for fill: mId is overwritten with every door id
        /// scanned, so after a call it holds the last id read, not necessarily the requested one.
        /// </summary>
        int mId;
        string mFront;
        int mDeviceId;
        int mDeviceActionType;
        int mDeviceAactionValue;
        string mValue;

        public cDoorActionsAttributes()
        {

        }

        /// <summary>
        /// Seçili projede bulunan sip config dosyası okunmaktadır. İlgili kapının değerleri listeye eklenmektedir.
        /// </summary>
        /// <param name="doorActionId">Hangi DoorActionTablosunun datalarını bastırmak istediğimizi id olarak atıyoruz.</param>
        public void fill(int doorActionId)
        {
            // Any exception during path building, reading, parsing or casting ends fill without
            // rethrowing; entries added before it stay in the list.
            try
            {
                // Clearing first means a lookup for an absent door, or a failed read, leaves the
                // indexer returning only empty attributes.
                this.InnerList.Clear();
                // The project folder comes from the Tag of the selected tree node, so a project
                // node must be selected before fill is called.
                string FILEPATH = ((System.IO.DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFileSip);

                string sip_config = cSipConfigFile.returnJson(FILEPATH);

                Newtonsoft.Json.Linq.JObject json = Newtonsoft.Json.Linq.JObject.Parse(sip_config);

                // The comparison casts each door's "id" to int, so every door entry before the
                // match needs a numeric "id".
                foreach (var jsonObj in json["doors"])
                {
                    mId = (int)jsonObj["id"];
                    if (doorActionId == mId)
                    {
                        // Type is compared as the string "1"; any other type value, or a missing
                        // one, takes the device branch.
                        if ((string)jsonObj["type"] == "1")
                        {
                            mFront = (string)jsonObj["is_visible_front"];
                            mValue = (string)jsonObj["value"];
                            cDoorActionsAttribute doorActionsAtt = new cDoorActionsAttribute(this.mId, "value", mValue);
                            this.InnerList.Add(doorActionsAtt);
                            doorActionsAtt = new cDoorActionsAttribute(this.mId, "is_visible_front", mFront);
                            this.InnerList.Add(doorActionsAtt);
                        }
                        else
                        {
                            mFront = (string)jsonObj["is_visible_front"];
                            mDeviceId = (int)jsonObj["device_id"];
                            mDeviceActionType = (int)jsonObj["device_action_type"];
                            // device_action_value is read and listed only for Announce, so a door
                            // with another action type yields three entries (device_id,
                            // is_visible_front, device_action_type) and an Announce door yields
                            // four, with device_action_value first.
                            if (mDeviceActionType == (int)DeviceActionType.Announce)
                            {
                                mDeviceAactionValue = (int)jsonObj["device_action_value"];
                                cDoorActionsAttribute deviceAactionValue = new cDoorActionsAttribute(this.mId, "device_action_value", mDeviceAactionValue.ToString());
                                this.InnerList.Add(deviceAactionValue);
                            }
                            cDoorActionsAttribute deviceActionsAtt = new cDoorActionsAttribute(this.mId, "device_id", mDeviceId.ToString());
                            this.InnerList.Add(deviceActionsAtt);
                            deviceActionsAtt = new cDoorActionsAttribute(this.mId, "is_visible_front", mFront);
                            this.InnerList.Add(deviceActionsAtt);
                            deviceActionsAtt = new cDoorActionsAttribute(this.mId, "device_action_type", mDeviceActionType.ToString());
                            this.InnerList.Add(deviceActionsAtt);
                        }
                        // Only the first door with the matching id is loaded.
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Json class'ında sipConfigFile'a cDoorActionAttribute key ve value değerleri yazılmaktadır.
        /// </summary>
        /// <param name="results">SipConfigFile json class</param>
        /// <param name="att">DoorActions json value ve key leri tutan class</param>
        public void save(Newtonsoft.Json.Linq.JObject results, cDoorActionsAttribute att)
        {
            // An id below 1 is rejected before any door is scanned; a valid id with no matching
            // door leaves results unchanged.
            if (att.doorActionId < 1)
                throw new Exception("DoorActionId 1'den küçük olamaz");

            foreach (var jsonObj in results["doors"])
            {
                int id = (int)jsonObj["id"];
                if (att.doorActionId == id)
                {
                    // is_visible_front is stored as the string "false" only for the value "0";
                    // every other value, including empty, becomes "true".
                    if (att.key == "is_visible_front")
                    {
                        if (att.value == "0")
                        {
                            jsonObj[att.key] = "false";
                        }
                        else
                        {
                            jsonObj[att.key] = "true";
                        }
                    }
                    else
                    {
                        // Every other key is written as the attribute's string value, replacing or
                        // adding that property on the door.
                        jsonObj[att.key] = att.value;
                    }
                    // As in fill, only the first door with this id is edited.
                    break;
                }
            }
        }

        /// <summary>
        /// Json class'ında sipConfigFile'daki cDoorActionAttribute key ve value değerleri silinmektedir.
        /// </summary>
        /// <param name="results">SipConfigFile json class</param>
        /// <param name="att">DoorActions json value ve key leri tutan class</param>
        public Newtonsoft.Json.Linq.JObject deleteAttributes(Newtonsoft.Json.Linq.JObject results, cDoorActionsAttribute att)
        {
            // Each element of "doors" is cast to JObject so properties can be removed; unlike
            // save, the loop continues past a match, so every door sharing the id is cleared.
            foreach (Newtonsoft.Json.Linq.JObject jsonObj in results["doors"])
            {
                int id = (int)jsonObj["id"];
                if (att.doorActionId == id)
                {
                    // The device keys and "value" are removed, while "id", "type" and
                    // "is_visible_front" stay, so a door can be switched between the value and
                    // device forms before save writes the new keys.
                    if (jsonObj["device_id"] != null)
                    {
                        jsonObj.Property("device_id").Remove();
                    }
                    if (jsonObj["device_action_type"] != null)
                    {
                        jsonObj.Property("device_action_type").Remove();
                    }
                    if (jsonObj["device_action_value"] != null)
                    {
                        jsonObj.Property("device_action_value").Remove();
                    }
                    if (jsonObj["value"] != null)
                    {
                        jsonObj.Property("value").Remove();
                    }
                }
            }
            // The same JObject passed in is returned after in-place edits.
            return results;
        }

        /// <summary>
        /// Json class'ında sipConfigFile'daki device_action_value key ve value değeri silinmektedir.
        /// </summary>
        /// <param name="results">SipConfigFile json class</param>
        /// <param name="att">DoorActions json value ve key leri tutan class</param>
        public Newtonsoft.Json.Linq.JObject deleteAttributesDetail(Newtonsoft.Json.Linq.JObject results, cDoorActionsAttribute att)
        {
            // Removes only device_action_value, for a door whose action type no longer needs it,
            // e.g. one leaving Announce.
            foreach (Newtonsoft.Json.Linq.JObject jsonObj in results["doors"])
            {
                int id = (int)jsonObj["id"];
                if (att.doorActionId == id)
                {
                    if (jsonObj["device_action_value"] != null)
                    {
                        jsonObj.Property("device_action_value").Remove();
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Key adına göre DoorActions'daki ilgili değeri döndüren property.
        /// </summary>
        /// <param name="key">Json Keys</param>
        /// <returns>Seçili Key'in value'su</returns>
        public cDoorActionsAttribute this[string key]
        {
            get
            {
                // Returns the first attribute whose key matches; fill adds each key at most once
                // per door.
                foreach (cDoorActionsAttribute att in this.List)
                {
                    if (att.key == key)
                        return att;
                }
                // A missing key yields a new empty attribute rather than null, so callers can read
                // its members without a null check.
                return new cDoorActionsAttribute();
            }
        }
    }
}
