/*
 * AC editing in FormControls: the function groups of the AC device selected in cmbACs are drawn as
 * blocks of buttons stacked down pnlACBase, and new groups are written with their items to
 * Devices. acFuncContAdd either draws a saved group, reading its items by ParentId, or saves a
 * newly chosen group through acGroupAdd and reloads the device. acOffsetY holds the next block's
 * top and selectedACButton the last item clicked; acNewClear resets both and the item editor.
 * acGetItemType and acGetSecondType turn function codes into the ItemType and SecondType values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using nortalio.controls;

namespace PanelConfigurator
{
    public partial class FormControls
    {
        /// <summary>
        /// Shows a function group of the selected AC device in pnlACBase, one button per item.
        /// deviceId 0 is a group just chosen in frmACNewFunc: it is saved first, with its items,
        /// then the AC device is loaded again.
        /// </summary>
        void acFuncContAdd(int funcType, int deviceId, string name, int customButtonCount)
        {
            // The AC device comes from cmbACs; function groups are its child rows.
            int parentId = myFunc.getNumeric(cmbACs.SelectedValue.ToString());
            if (deviceId == 0)
            {
                acGroupAdd(funcType, parentId, customButtonCount);
                acLoad(parentId);
                return;
            }

            UserControl block;
            List<itButton> buttons = new List<itButton>();
            Label lblName = null;
            // Power and room-temperature blocks bring their own buttons and name label. Every
            // other code, set temperature included, uses the custom block with a single button, so
            // lblName stays null and the group name is not shown.
            if (funcType == (int)eAcFunctionGroups.power)
            {
                var power = new oAC_GROUP_POWER();
                buttons.Add(power.btnON);
                buttons.Add(power.btnOFF);
                lblName = power.lblName;
                block = power;
            }
            else if (funcType == (int)eAcFunctionGroups.roomTemperature)
            {
                var temperature = new oAC_GROUP_ROOM_TEMPERATURE();
                buttons.Add(temperature.btnTempValue);
                lblName = temperature.lblName;
                block = temperature;
            }
            else
            {
                var custom = new oAC_GROUP_CUSTOM_BUTTONS();
                buttons.Add(custom.btnCustom1);
                block = custom;
            }

            // Items are read in ViewOrder and fill the block's buttons one by one, in the order
            // the block listed them above.
            DataTable items = myDefs.dbResidence.dtfill("select Id, Name, PropertyType from Devices WHERE ParentId=" + deviceId + " ORDER by ViewOrder");
            for (int i = 0; i < items.Rows.Count; i++)
            {
                if (i >= buttons.Count)
                {
                    // Custom and fan groups get one more button per item, each 60 px to the right.
                    var b = new itButton { Size = buttons[0].Size, Font = buttons[0].Font, TextAlign = buttons[0].TextAlign,
                        DefaultBorderColor = Color.Silver, Location = new Point(buttons[0].Left + 60 * i, buttons[0].Top) };
                    block.Controls.Add(b);
                    // The block widens to keep the new button inside, plus 5 px. For example, the
                    // item at index 3 sits at buttons[0].Left + 180.
                    block.Width = Math.Max(block.Width, b.Right + 5);
                    buttons.Add(b);
                }
                int itemId = myFunc.getNumeric(items.Rows[i]["Id"].ToString());
                int itemFunc = myFunc.getNumeric(items.Rows[i]["PropertyType"].ToString());
                itButton button = buttons[i];
                button.Text = items.Rows[i]["Name"].ToString();
                // The Tag joins the item id, its function code and the group id with semicolons,
                // for example 57;2001;12.
                button.Tag = itemId + ";" + itemFunc + ";" + deviceId;
                // The handler captures this pass's button, itemId and itemFunc, so each button
                // opens its own item; the button count is passed as 0 for items.
                button.Click += (s, e) =>
                {
                    selectedACButton = button;
                    fillAcItem(itemId, itemFunc, deviceId, s, 0);
                };
            }

            // A click on the block or on its label opens the group itself, with the AC device as
            // its parent and the group's button count.
            EventHandler groupClick = (s, e) => fillAcItem(deviceId, funcType, parentId, s, customButtonCount);
            block.Click += groupClick;
            if (lblName != null)
            {
                lblName.Text = name;
                lblName.Click += groupClick;
            }
            // Blocks stack down the panel: each starts at acOffsetY, which then moves past the
            // block's height plus a 5 px gap. Starting at 5, a 100 px block puts the next one at
            // 110.
            block.Location = new Point(5, acOffsetY);
            acOffsetY += block.Height + 5;
            pnlACBase.Controls.Add(block);
        }

        /// <summary>Saves a new function group under the AC device with its items, in one transaction.</summary>
        private void acGroupAdd(int funcType, int parentId, int customButtonCount)
        {
            var items = new List<KeyValuePair<string, int>>();
            string name;
            // Each code gets a group name and its list of items; fan speed and custom buttons make
            // customButtonCount items, so a count of 0 gives a group with no items.
            switch (funcType)
            {
                case (int)eAcFunctionGroups.power:
                    name = "POWER";
                    items.Add(new KeyValuePair<string, int>("ON", 2001));
                    items.Add(new KeyValuePair<string, int>("OFF", 2002));
                    break;
                case (int)eAcFunctionGroups.roomTemperature:
                    name = "ROOM TEMPERATURE";
                    items.Add(new KeyValuePair<string, int>("Room Temperature", 3001));
                    break;
                case (int)eAcFunctionGroups.setTemperature:
                    name = "SET TEMPERATURE";
                    items.Add(new KeyValuePair<string, int>("Set Temperature Up", 4001));
                    items.Add(new KeyValuePair<string, int>("Set Temperature Down", 4002));
                    items.Add(new KeyValuePair<string, int>("Set Temperature", 4003));
                    break;
                case (int)eAcFunctionGroups.fanSpeed:
                    name = "FAN SPEED";
                    for (int i = 1; i <= customButtonCount; i++)
                        items.Add(new KeyValuePair<string, int>("Fan " + i, 1000 + i));
                    break;
                default:
                    name = "CUSTOM BUTTONS";
                    for (int i = 1; i <= customButtonCount; i++)
                        items.Add(new KeyValuePair<string, int>("Custom Button " + i, 1104 + i));
                    break;
            }

            cDevice parent = new cDevice();
            parent.load(myDefs.dbResidence, parentId);
            // The new group goes after the device's existing children: a device with 2 children
            // gives the group ViewOrder 3.
            int viewOrder = myFunc.getNumeric(myDefs.dbResidence.dtfill("select count(*) from Devices WHERE ParentId=" + parentId).Rows[0][0]) + 1;
            // The group and its items share one transaction, so an exception before Commit stores
            // none of them; the group's new id becomes the items' parent.
            using (var connection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                connection.Open();
                using (SQLiteTransaction transaction = connection.BeginTransaction())
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    int groupId = gfAcGroupSave(command, funcType, parentId, parent.locationId, name, customButtonCount, viewOrder);
                    foreach (var item in items)
                        gfAcItemSave(command, item.Key, item.Value, groupId, parent.locationId, 0);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// The ItemType attribute the panel reads for an AC item: General.acFunctionalGroupItemOrders
        /// of the power, temperature and fan items; 0 for groups and custom buttons.
        /// </summary>
        public static int acGetItemType(int acFuncId)
        {
            // For example, 4003 gives SETTEMP, while a group code such as 2000 gives 0.
            switch (acFuncId)
            {
                case 2001: return (int)General.acFunctionalGroupItemOrders.POWERGRPON;
                case 2002: return (int)General.acFunctionalGroupItemOrders.POWERGRPOFF;
                case 3001: return (int)General.acFunctionalGroupItemOrders.MEASUREDTEMP;
                case 4003: return (int)General.acFunctionalGroupItemOrders.SETTEMP;
                case 4001: return (int)General.acFunctionalGroupItemOrders.SETTEMPUP;
                case 4002: return (int)General.acFunctionalGroupItemOrders.SETTEMPDOWN;
                case 1001: return (int)General.acFunctionalGroupItemOrders.FANAUTO;
                case 1002: return (int)General.acFunctionalGroupItemOrders.FANLOW;
                case 1003: return (int)General.acFunctionalGroupItemOrders.FANMEDIUM;
                case 1004: return (int)General.acFunctionalGroupItemOrders.FANHIGH;
                default: return 0;
            }
        }

        /// <summary>
        /// SecondType of an AC row: an eAcSecondTypes value is kept; a function code is a group
        /// when it is a whole thousand (1000 to 5000), an item otherwise.
        /// </summary>
        int acGetSecondType(int type)
        {
            // Values up to 3 are returned unchanged; otherwise 3000 gives Group and 3001 gives
            // Item.
            if (type <= (int)eAcSecondTypes.Item)
                return type;
            return type % 1000 == 0 ? (int)eAcSecondTypes.Group : (int)eAcSecondTypes.Item;
        }

        /// <summary>Empties the AC item editor; its Tags go back to 0, meaning nothing selected.</summary>
        void acItemClear()
        {
            txtAcItemName.Text = "";
            txtAcItemName.Tag = 0;
            lblAcItemName.Tag = 0;
            chkAcIsVisible.Tag = 0;
            lblAcItemOrder.Tag = 0;
            txtAcItemSetAdress1.Text = "";
            txtAcItemReadAdress1.Text = "";
            txtAcItemSetValue1.Text = "";
            txtAcItemMinValue.Text = "";
            txtAcItemMaxValue.Text = "";
            txtAcItemSendValueStep.Text = "";
            txtAcItemActValue.Text = "";
            txtAcItemOrder.Text = "";
            // A cleared item defaults to visible.
            chkAcIsVisible.Checked = true;
            // The item's translation table is emptied as well.
            languageTableACItem.Clear();
        }

        /// <summary>Empties the AC groups panel and the item editor.</summary>
        void acNewClear()
        {
            // Removing the blocks, putting acOffsetY back to 5 and dropping the selected button
            // makes the next acFuncContAdd calls draw from the top of the panel.
            pnlACBase.Controls.Clear();
            acOffsetY = 5;
            selectedACButton = null;
            acItemClear();
        }
    }
}
