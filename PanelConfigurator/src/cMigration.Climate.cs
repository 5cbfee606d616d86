/*
 * Moves climate-control records from the old database's AirConditions table into the new device
 * tables, all through one shared SQLiteCommand. migFloorHeating handles heating rows room by room:
 * it builds a root device, then one group per kind of control found, then child button devices
 * under each group through acItemSave. acMigGeneralFunction handles rows with location 0 the same
 * way, using gfACGroupSave and gfACItemSave under a single "General Function" root. Each device is
 * saved first so that its new id can become the deviceId of its key/value attributes and the
 * parentId of its children. Device names go through generalLangSave, which also runs queries on
 * the shared command.
 */
using MindFusion.Diagramming;
using Renci.SshNet.Common;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PanelConfigurator
{
	public partial class cMigration
    {
		/// <summary>
		/// Saves one child button for the old row matching a location, an item type and a loop
		/// type. The device goes under the group given by parentId, and its attributes depend on
		/// which group addresses the row has and on acFuncId.
		/// </summary>
		private void acItemSave(SQLiteCommand command, DataTable dt, int acFuncId, int parentId, int locationId, int locationIdNew, string itemTypeStr, string AirType, int iconId)
		{
			// The lookup is by old location id, item type string and loop type; an id of 0 means
			// no matching row, and nothing is written.
			cOldAirCond acItem = new cOldAirCond(dt, locationId, itemTypeStr, AirType);
			if (acItem.id == 0)
				return;

			cDevice device = new cDevice();
			device.id = 0;
			device.name = acItem.name;
			device.objectType = (int)enumObjectType.airCond;
			device.iconResourcesId = iconId;
			device.deviceType = acItem.deviceTypes;
			device.locationId = locationIdNew;
			device.viewOrder = acItem.viewOrder;
			device.visibility = acItem.visibility;
			// The name's language rows are written here, before the address check below decides
			// whether the device itself is saved.
			device.langId = generalLangSave(command, device.name);
			device.secondType = (int)enumAcParameterDeviceType.childButton;
			device.propertyType = acFuncId;
			device.parentId = parentId;
			// The device is saved when at least one of the two addresses is present; if both are
			// migNull, the row adds no device.
			if (acItem.readGroupAddress != enumMigrate.migNull || acItem.setGroupAddress != enumMigrate.migNull)
			{
				int itemId = device.save(command);
				if (acItem.readGroupAddress != enumMigrate.migNull)
				{
					#region Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)

					// A missing set address falls back to the read address, so a read-only item
					// still gets the same address as SetAddress1.
					if (acItem.setGroupAddress == enumMigrate.migNull)
					{
						acItem.setGroupAddress = acItem.readGroupAddress;
					}
					// Only address strings containing a slash are stored as ReadAddress1 or
					// SetAddress1; the value attributes below are written either way.
					if (acItem.readGroupAddress.Contains("/"))
					{
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ReadAddress1",
							value = acItem.readGroupAddress,
							isAddress = (int)enumIsAddress.address
						});
					}
					if (acItem.setGroupAddress.Contains("/"))
					{
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "SetAddress1",
							value = acItem.setGroupAddress,
							isAddress = (int)enumIsAddress.not
						});
					}
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "PassiveValue1",
						value = "00",
						isAddress = (int)enumIsAddress.not
					});
					// Set-temperature and actual-temperature items end here, so they keep only
					// their addresses and PassiveValue1, with no ItemType or value attributes.
					if (acFuncId == enumACFunction.ACSetTemp || acFuncId == enumACFunction.ACActualTemp) //Yada setpointa gelinmiş ise return yap
					{
						return;
					}
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ItemType",
						value = FormControls.acGetItemType(acFuncId).ToString(),
						isAddress = (int)enumIsAddress.not
					});
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ActiveValue1",
						value = acItem.readValueCheck,
						isAddress = (int)enumIsAddress.not
					});
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "SetValue1",
						value = acItem.sendValue,
						isAddress = (int)enumIsAddress.not
					});
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ValueType",
						value = acItem.valueType.ToString(),
						isAddress = (int)enumIsAddress.not
					});
					// Integer division keeps only the thousands block of each code, so 2017 and
					// 2000 both give 2 and would count as the same category; matching items also
					// get min, max and step attributes.
					if (acFuncId / 1000 == enumACFunction.categorySpt / 1000)
					{
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "MinValue",
							value = acItem.minValue.ToString(),
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "MaxValue",
							value = acItem.maxValue.ToString(),
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "SendValueStep",
							value = acItem.sendValueStep.ToString(),
							isAddress = (int)enumIsAddress.not
						});
					}
					#endregion  Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)
				}
				else //readGroupAddress den girmiyorsa setgroupAddressden yola devamedip gruplar kaydediliyor
				{
					// Here the read address is migNull, so the set address passed the outer check
					// and is copied into readGroupAddress; the steps below repeat the read branch
					// one for one, so a change to one branch must be made in the other too.
					if (acItem.setGroupAddress != enumMigrate.migNull)
					{
						acItem.readGroupAddress = acItem.setGroupAddress;
						#region Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)

						if (acItem.readGroupAddress.Contains("/"))
						{
							device.Attributes.save(command, new cDeviceAttribute
							{
								deviceId = itemId,
								key = "ReadAddress1",
								value = acItem.readGroupAddress,
								isAddress = (int)enumIsAddress.address
							});
						}
						if (acItem.setGroupAddress.Contains("/"))
						{
							device.Attributes.save(command, new cDeviceAttribute
							{
								deviceId = itemId,
								key = "SetAddress1",
								value = acItem.setGroupAddress,
								isAddress = (int)enumIsAddress.not
							});
						}
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "PassiveValue1",
							value = "00",
							isAddress = (int)enumIsAddress.not
						});
						// As in the read branch, temperature items stop after their addresses and
						// PassiveValue1.
						if (acFuncId == enumACFunction.ACSetTemp || acFuncId == enumACFunction.ACActualTemp) //Yada setpointa gelinmiş ise return yap
						{
							return;
						}
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ItemType",
							value = FormControls.acGetItemType(acFuncId).ToString(),
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ActiveValue1",
							value = acItem.readValueCheck,
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "SetValue1",
							value = acItem.sendValue,
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ValueType",
							value = acItem.valueType.ToString(),
							isAddress = (int)enumIsAddress.not
						});
						if (acFuncId / 1000 == enumACFunction.categorySpt / 1000)
						{
							device.Attributes.save(command, new cDeviceAttribute
							{
								deviceId = itemId,
								key = "MinValue",
								value = acItem.minValue.ToString(),
								isAddress = (int)enumIsAddress.not
							});
							device.Attributes.save(command, new cDeviceAttribute
							{
								deviceId = itemId,
								key = "MaxValue",
								value = acItem.maxValue.ToString(),
								isAddress = (int)enumIsAddress.not
							});
							device.Attributes.save(command, new cDeviceAttribute
							{
								deviceId = itemId,
								key = "SendValueStep",
								value = acItem.sendValueStep.ToString(),
								isAddress = (int)enumIsAddress.not
							});
						}
						#endregion  Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)
					}
				}
			}
		}

		/// <summary>
		/// Migrates the old rows with location 0 into a fixed tree: a root "General Function"
		/// device, one group beneath it, and one button per old row beneath the group. If the query
		/// returns no rows, nothing is written and no log line is sent.
		/// </summary>
		private void acMigGeneralFunction(SQLiteCommand command)
		{
			DataTable dtFunctionItems = dbOld.dtfill("Select * from AirConditions WHERE LocationId = 0 AND ObjectTypes=" + (int)enumObjectType.airCond + " order by ItemType");
			if (dtFunctionItems.Rows.Count == 0)
				return;
			eventWrite(myFunc._("AirConditions General Function Migration Start..."), true, 0, panelIP);

			int itemId = 0;
			int parentId = 0;
			// Only the root uses rootDeviceGenerel; the group and the items get their own function
			// codes below.
			int acFuncID = enumACFunction.rootDeviceGenerel;

			cDevice device = new cDevice();
			device.id = 0;
			device.name = "General Function";
			device.objectType = (int)enumObjectType.airCond;
			device.iconResourcesId = 0;
			device.deviceType = (int)enumDeviceType.indoor;
			device.locationId = 0;
			device.viewOrder = 1;
			device.visibility = 1;
			device.langId = 0;
			device.secondType = (int)enumAcParameterDeviceType.rootDevice;
			device.propertyType = acFuncID;
			device.parentId = parentId;
			// The root's new id becomes the parent of the single group created below.
			itemId = device.save(command);
			device.Attributes.save(command, new cDeviceAttribute
			{
				deviceId = itemId,
				key = "ActiveValue1",
				value = "01",
				isAddress = (int)enumIsAddress.not
			});
			device.Attributes.save(command, new cDeviceAttribute
			{
				deviceId = itemId,
				key = "PassiveValue1",
				value = "00",
				isAddress = (int)enumIsAddress.not
			});
			
			// The custom button count is the number of old rows, including any row that
			// gfACItemSave later skips for a zero id or a missing address.
			int groupId = gfACGroupSave(command, enumACFunction.generalFunctionGroup, itemId, 0, "General Function", dtFunctionItems.Rows.Count, 1, (int)enumDevIconId.acDefaultOverflow);
			foreach (DataRow dr in dtFunctionItems.Rows)
			{
				gfACItemSave(command, dr, enumACFunction.generalFunctionAll, groupId, 0, (int)enumDevIconId.unit);
			}
			eventWrite(myFunc._("AirConditions General Function Migration done..."), true, 2, panelIP);
		}

		/// <summary>
		/// Saves a group device under parentId and returns its new id, which the caller passes as
		/// the parent of that group's buttons.
		/// </summary>
		private int gfACGroupSave(SQLiteCommand command, int acFuncId, int parentId, int locationIdNew, string name, int customButtonCount, int vieworder, int iconId)
		{
			cDevice device = new cDevice();
			device.id = 0;
			device.name = name;
			device.objectType = (int)enumObjectType.airCond;
			device.iconResourcesId = iconId;
			device.deviceType = (int)enumDeviceType.indoor;
			// The location is always 0 here, whatever location the caller has.
			device.locationId = 0;
			device.viewOrder = vieworder;
			device.visibility = 1;
			device.langId = 0;
			device.secondType = (int)enumAcParameterDeviceType.childGroup;
			device.propertyType = acFuncId;
			device.parentId = parentId;
			int itemId = device.save(command);
			device.Attributes.save(command, new cDeviceAttribute
			{
				deviceId = itemId,
				key = "VirtualCompareValue",
				value = "00",
				isAddress = (int)enumIsAddress.not
			});
			// The parent id is also stored as a text attribute, next to the device's own parentId
			// field.
			device.Attributes.save(command, new cDeviceAttribute
			{
				deviceId = itemId,
				key = "VirtualParentDevice",
				value = parentId.ToString(),
				isAddress = (int)enumIsAddress.not
			});
			device.Attributes.save(command, new cDeviceAttribute
			{
				deviceId = itemId,
				key = "ActiveValue1",
				value = "01",
				isAddress = (int)enumIsAddress.not
			});
			device.Attributes.save(command, new cDeviceAttribute
			{
				deviceId = itemId,
				key = "PassiveValue1",
				value = "00",
				isAddress = (int)enumIsAddress.not
			});
			// customButtonCount is stored as text, e.g. 4 becomes "4".
			device.Attributes.save(command, new cDeviceAttribute
			{
				deviceId = itemId,
                key = "ACCustomButtonCount",
				value = customButtonCount.ToString(),
				isAddress = (int)enumIsAddress.not
			});
			return itemId;
		}

		/// <summary>
		/// Saves one general-function button taken straight from an old row, with a fixed location
		/// of 0.
		/// </summary>
		private void gfACItemSave(SQLiteCommand command, DataRow row, int acFuncId, int parentId, int locationId, int iconId)
		{
			cOldAirCond acItem = new cOldAirCond(row);
			if (acItem.id == 0)
				return;

			cDevice device = new cDevice();
			device.id = 0;
			device.name = acItem.name;
			device.objectType = (int)enumObjectType.airCond;
			device.iconResourcesId = iconId;
			device.deviceType = acItem.deviceTypes;
			device.locationId = 0;
			device.viewOrder = acItem.viewOrder;
			device.visibility = acItem.visibility;
			device.langId = generalLangSave(command, device.name);
			device.secondType = (int)enumAcParameterDeviceType.childButton;
			device.propertyType = acFuncId;
			device.parentId = parentId;
			// Unlike acItemSave, both addresses must be present here; a row lacking either one
			// adds only language rows.
			if (acItem.readGroupAddress != enumMigrate.migNull && acItem.setGroupAddress != enumMigrate.migNull)
			{
				int itemId = device.save(command);
				if (acItem.readGroupAddress != enumMigrate.migNull)
				{
					#region Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)

					// With both addresses required above, the read branch is the one that runs,
					// and setGroupAddress is already filled.
					if (acItem.setGroupAddress == enumMigrate.migNull)
					{
						acItem.setGroupAddress = acItem.readGroupAddress;
					}
					// No slash filter is applied here; both addresses are stored exactly as read.
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ReadAddress1",
						value = acItem.readGroupAddress,
						isAddress = (int)enumIsAddress.address
					});
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ActiveValue1",
						value = acItem.readValueCheck,
						isAddress = (int)enumIsAddress.not
					});
					// PassiveValue1 is the opposite of the active value: "01" gives "00", and any
					// other value, such as "00" or "02", gives "01".
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "PassiveValue1",
						value = acItem.readValueCheck == "01" ? "00" : "01",
						isAddress = (int)enumIsAddress.not
					});

					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ItemType",
						value = FormControls.acGetItemType(acFuncId).ToString(),
						isAddress = (int)enumIsAddress.not
					});
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "SetAddress1",
						value = acItem.setGroupAddress,
						isAddress = (int)enumIsAddress.not
					});
					// ReadValueCheck holds the same value as ActiveValue1.
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ReadValueCheck",
						value = acItem.readValueCheck,
						isAddress = (int)enumIsAddress.not
					});
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "SetValue1",
						value = acItem.sendValue,
						isAddress = (int)enumIsAddress.not
					});
					device.Attributes.save(command, new cDeviceAttribute
					{
						deviceId = itemId,
						key = "ValueType",
						value = acItem.valueType.ToString(),
						isAddress = (int)enumIsAddress.not
					});

					#endregion  Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)
				}
				else //readGroupAddress den girmiyorsa setgroupAddressden yola devamedip gruplar kaydediliyor
				{
					// This branch repeats the read branch with the set address copied into
					// readGroupAddress, so edits must be made in both branches.
					if (acItem.setGroupAddress != enumMigrate.migNull)
					{
						acItem.readGroupAddress = acItem.setGroupAddress;
						#region Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)

						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ReadAddress1",
							value = acItem.readGroupAddress,
							isAddress = (int)enumIsAddress.address
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ActiveValue1",
							value = acItem.readValueCheck,
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "PassiveValue1",
							value = acItem.readValueCheck == "01" ? "00" : "01",
							isAddress = (int)enumIsAddress.not
						});

						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ItemType",
							value = FormControls.acGetItemType(acFuncId).ToString(),
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "SetAddress1",
							value = acItem.setGroupAddress,
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ReadValueCheck",
							value = acItem.readValueCheck,
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "SetValue1",
							value = acItem.sendValue,
							isAddress = (int)enumIsAddress.not
						});
						device.Attributes.save(command, new cDeviceAttribute
						{
							deviceId = itemId,
							key = "ValueType",
							value = acItem.valueType.ToString(),
							isAddress = (int)enumIsAddress.not
						});
						#endregion  Grup Adresleri ekliyor KYA eklenmiyor (read ve set groupların bulunduğu yer)
					}
				}
			}
		}

		/// <summary>
		/// Maps an old read check value to another code: "00" gives "01", "01" gives "00", and any
		/// other string, null included, gives "03".
		/// </summary>
		private string coolModeReadValuCheck(string readValueCheck)
		{
			if (readValueCheck == "00")
			{
				return "01";
			}
			else if (readValueCheck == "01")
			{
				return "00";
			}
			else
			{
				return "03";
			}
		}

		/// <summary>
		/// Reserves the next language item id and stores the given name under it for eleven
		/// language codes, returning that id for the device's langId.
		/// </summary>
		private int generalLangSave(SQLiteCommand cmd, string name)
		{
			// This overwrites the shared command's CommandText, so each later query on the same
			// command must set its own text.
			cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
			// The next id is one above the current maximum, e.g. a maximum of 41 gives 42.
			var result = cmd.ExecuteScalar();
			int itemId = -1;
			if (result != null)
				itemId = myFunc.getNumeric(result.ToString()) + 1;

			// A null scalar leaves -1, and any result below 1 throws, which aborts the surrounding
			// migration rather than saving a device without a language entry.
			if (itemId < 1)
			{
				string msg = myFunc._("Did not find Language Item Id");
				throw new Exception(msg);
			}

			// Every language gets the same untranslated name, so translations have to be edited
			// later in the Languages table.
			cLanguage.save(cmd, itemId, "tr", name);
			cLanguage.save(cmd, itemId, "en", name);
			cLanguage.save(cmd, itemId, "ar", name);
			cLanguage.save(cmd, itemId, "ru", name);
			cLanguage.save(cmd, itemId, "tk", name);
			cLanguage.save(cmd, itemId, "az", name);
			cLanguage.save(cmd, itemId, "es", name);
			cLanguage.save(cmd, itemId, "de", name);
			cLanguage.save(cmd, itemId, "fr", name);
			cLanguage.save(cmd, itemId, "kk", name);
			cLanguage.save(cmd, itemId, "fa", name);
			return itemId;
		}

        /// <summary>
        /// Migrates floor-heating rows room by room. dtLocs maps each old room id to a new one in
        /// its newId column. Each mapped room gets a root device, then up to five groups in view
        /// order 1 to 5, and their buttons, all on loop H.
        /// </summary>
        private void migFloorHeating(SQLiteCommand command, DataTable dtLocs)
        {
			// Only rows with a real location (above 0) are read, and they are ordered by ItemType.
			DataTable dtThermoItems = dbOld.dtfill("Select * from AirConditions WHERE LocationId > 0 AND ObjectTypes=" + (int)enumObjectType.heating + " order by ItemType");
			if (dtThermoItems.Rows.Count == 0)
				return;
			eventWrite(myFunc._("Yerden Isıtma Migration Start..."), true, 0, panelIP);
			// ToTable with distinct set to true gives one row per old LocationId, so each room is
			// handled once.
			DataTable dtLocated = dtThermoItems.DefaultView.ToTable(true, "LocationId");
			foreach (DataRow dr in dtLocated.Rows) //klima elemanlarının bulunduğu odaları getir
			{
				int oldLocId = myFunc.getNumeric(dr[0].ToString());
				int newLocId = 0;
				// Rooms with no entry in dtLocs are skipped silently, with their heating rows left
				// behind.
				DataRow[] drLocs = dtLocs.Select("Id=" + oldLocId);
				if (drLocs.Length == 0)
					continue;
				newLocId = myFunc.getNumeric(drLocs[0]["newId"].ToString());//odanın yeni id numarası

				int itemId = 0;
				int parentId = 0;
				int acFuncID = enumACFunction.rootDevice;
				int secondType = (int)enumAcParameterDeviceType.rootDevice;
				// The "HEAT" row defines the room's root; without it the exception ends the whole
				// migration, not just this room.
				cOldAirCond rootACItem = new cOldAirCond(dtThermoItems, oldLocId, "HEAT");
				if (rootACItem.id == 0)
				{
					throw new Exception(myFunc._("Yerden Isıtma Root Device not Found"));
				}
				// The root's old name is replaced with a fixed label before its language rows are
				// written.
				rootACItem.name = "YERDEN ISITMA";

				cDevice device = new cDevice();
				device.id = 0;
				device.name = rootACItem.name;
				// Heating rows are stored with the airCond object type, so they appear in the same
				// tree as other climate devices.
				device.objectType = (int)enumObjectType.airCond;
				device.iconResourcesId = 0;
				device.deviceType = rootACItem.deviceTypes;
				device.locationId = newLocId;
				device.viewOrder = rootACItem.viewOrder;
				device.visibility = 1;
				device.langId = generalLangSave(command, device.name);
				device.secondType = secondType;
				device.propertyType = acFuncID;
				device.parentId = parentId;
				itemId = device.save(command);
				// The root's read address is stored without the slash check used in acItemSave,
				// and it is flagged as not an address.
				device.Attributes.save(command, new cDeviceAttribute
				{
					deviceId = itemId,
					key = "ReadAddress1",
					value = rootACItem.readGroupAddress,
					isAddress = (int)enumIsAddress.not
				});
				device.Attributes.save(command, new cDeviceAttribute
				{
					deviceId = itemId,
					key = "ActiveValue1",
					value = "01",
					isAddress = (int)enumIsAddress.not
				});
				device.Attributes.save(command, new cDeviceAttribute
				{
					deviceId = itemId,
					key = "PassiveValue1",
					value = "00",
					isAddress = (int)enumIsAddress.not
				});
				// groupId is overwritten by each block, so each block's buttons go under the group
				// created in that same block.
				int groupId = 0;

				// Each group is created only when the room has a matching item, so a room can get
				// any subset of the five groups.
				if (cOldAirCond.isThereAcItem(dtThermoItems, oldLocId, enumHVACTypes.ON.ToString(), enumACLoops.H.ToString()))
				{
					groupId = acGroupSave(command, dtThermoItems, enumACFunction.ACGroupAc, itemId, newLocId, enumACLoops.H.ToString()
						, "POWER GROUP", rootACItem, 0, 1, (int)enumDevIconId.onOffSwitch);
					acItemSave(command, dtThermoItems, enumACFunction.ACButtonAction, groupId, oldLocId, newLocId, enumHVACTypes.ON.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.onButton);
					acItemSave(command, dtThermoItems, enumACFunction.ACButtonOff, groupId, oldLocId, newLocId, enumHVACTypes.OFF.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.offButton);
				}
				if (cOldAirCond.isThereAcItem(dtThermoItems, oldLocId, enumHVACTypes.ACT.ToString(), enumACLoops.H.ToString()))
				{
					groupId = acGroupSave(command, dtThermoItems, enumACFunction.categoryAct, itemId, newLocId, enumACLoops.H.ToString()
						, "ROOM TEMPERATURE", rootACItem, 0, 2, (int)enumDevIconId.degree);
					acItemSave(command, dtThermoItems, enumACFunction.ACActualTemp, groupId, oldLocId, newLocId, enumHVACTypes.ACT.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.degree);
				}
				if (cOldAirCond.isThereAcItem(dtThermoItems, oldLocId, enumHVACTypes.SPT.ToString(), enumACLoops.H.ToString()))
				{
					groupId = acGroupSave(command, dtThermoItems, enumACFunction.categorySpt, itemId, newLocId, enumACLoops.H.ToString()
						, "SET TEMPERATURE", rootACItem, 0, 3, (int)enumDevIconId.degreeSet);
					acItemSave(command, dtThermoItems, enumACFunction.ACSetTemp, groupId, oldLocId, newLocId, enumHVACTypes.SPT.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.degreeSet);
					acItemSave(command, dtThermoItems, enumACFunction.ACSetTempUp, groupId, oldLocId, newLocId, enumHVACTypes.PSPSU.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.degreeSet);
					acItemSave(command, dtThermoItems, enumACFunction.ACSetTempDown, groupId, oldLocId, newLocId, enumHVACTypes.PSPSD.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.degreeSetDown);
				}
				// The FAN count decides whether the general-button group exists and is also stored
				// as its custom button count; each fan speed button is then added only if its own
				// row exists.
				int customButtonCount = cOldAirCond.isThereGeneralButtonsGroup(dtThermoItems, oldLocId, enumHVACTypes.FAN.ToString(), enumACLoops.H.ToString());
				if (customButtonCount > 0) //FAN ICIN ACGROUP OLUSTURULDUGUNDA FAN GENERAL BUTTONUN VARLIGINA BAK
				{
					groupId = acGroupSave(command, dtThermoItems, enumACFunction.generalButtonGroup, itemId, newLocId, enumACLoops.H.ToString()
						, "GENERAL BUTTONS", rootACItem, customButtonCount, 4, (int)enumDevIconId.acDefaultOverflow);

					if (cOldAirCond.isThereGeneralButtonsGroup(dtThermoItems, oldLocId, enumHVACTypes.FANA.ToString(), enumACLoops.H.ToString()) > 0)
					{
						acItemSave(command, dtThermoItems, enumACFunction.generalButtonAuto, groupId, oldLocId, newLocId, enumHVACTypes.FANA.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acDefaultOverflow);
					}
					if (cOldAirCond.isThereGeneralButtonsGroup(dtThermoItems, oldLocId, enumHVACTypes.FANL.ToString(), enumACLoops.H.ToString()) > 0)
					{
						acItemSave(command, dtThermoItems, enumACFunction.generalButtonFanLow, groupId, oldLocId, newLocId, enumHVACTypes.FANL.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acFanLow);
					}
					if (cOldAirCond.isThereGeneralButtonsGroup(dtThermoItems, oldLocId, enumHVACTypes.FANM.ToString(), enumACLoops.H.ToString()) > 0)
					{
						acItemSave(command, dtThermoItems, enumACFunction.generalButtonFanMedium, groupId, oldLocId, newLocId, enumHVACTypes.FANM.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acFanMedium);
					}
					if (cOldAirCond.isThereGeneralButtonsGroup(dtThermoItems, oldLocId, enumHVACTypes.FANH.ToString(), enumACLoops.H.ToString()) > 0)
					{
						acItemSave(command, dtThermoItems, enumACFunction.generalButtonFanHigh, groupId, oldLocId, newLocId, enumHVACTypes.FANH.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acFanHigh);
					}
				}
				// The mode buttons are saved without their own existence checks; acItemSave
				// returns without writing when its lookup gives id 0.
				customButtonCount = cOldAirCond.isThereGeneralButtonsGroup(dtThermoItems, oldLocId, enumHVACTypes.MOD.ToString(), enumACLoops.H.ToString());
				if (customButtonCount > 0) //acmode bakılıyor mode altında acgroup
				{
					groupId = acGroupSave(command, dtThermoItems, enumACFunction.generalButtonGroup, itemId, newLocId, enumACLoops.H.ToString()
						, "MODE BUTTONS", rootACItem, customButtonCount, 5, (int)enumDevIconId.acDefaultOverflow);

					acItemSave(command, dtThermoItems, enumACFunction.generalButtonMode, groupId, oldLocId, newLocId, enumHVACTypes.MODF.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acModeFan);
					acItemSave(command, dtThermoItems, enumACFunction.generalButtonModeDry, groupId, oldLocId, newLocId, enumHVACTypes.MODD.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acModeDray);
					acItemSave(command, dtThermoItems, enumACFunction.generalButtonModeHeat, groupId, oldLocId, newLocId, enumHVACTypes.MODH.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acModeHeat);
					acItemSave(command, dtThermoItems, enumACFunction.generalButtonModeCool, groupId, oldLocId, newLocId, enumHVACTypes.MODC.ToString(), enumACLoops.H.ToString(), (int)enumDevIconId.acModeCool);
				}
			}
			// The done message is logged once, after all rooms, including rooms that were skipped.
			eventWrite(myFunc._("Yerden Isıtma Migration done..."), true, 2, panelIP);

		}
	}
}
