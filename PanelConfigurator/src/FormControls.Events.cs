/*
 * Event handlers and helpers for the controls form. They show or hide input fields based on combo
 * box choices, create climate-control (AC) device rows with their default attributes in the
 * residence SQLite database, and delete or relocate the devices chosen in the lvKontroller list.
 * Writes that touch several rows open their own SQLiteConnection from the dbResidence connection
 * string and run inside one transaction. On SQLiteException they show a message box, then roll
 * back. gfAcGroupSave, gfAcItemSave and UpdateLocationId take a command from their caller, so the
 * caller's transaction covers their rows. List items carry the device id in Tag; form fields such
 * as tempValue, selectedACButton and mainSelectedLocationID hold state across handlers.
 */
using Dapper;
using nortalio.controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Langs;
using PanelConfigurator.Views.FormEsfFile;
using PanelConfigurator.Views.FormLocationSelect;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormControls : Form
    {
        /// <summary>
        /// Index 0 hides the read address, the active and passive value boxes, the VCV combo and
        /// the status button. Any other index shows them again. Only the read address text is saved
        /// and restored.
        /// </summary>
        private void cmbClimateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbClimateType.SelectedIndex == 0)
            {
                lblReadAdress1.Visible = false;
                txtReadAdress1.Visible = false;

                // The address goes into tempValue before the box is cleared, so the else branch
                // can put it back. If index 0 is picked again while the fields are already hidden,
                // the box holds "" at that point, and "" is what tempValue then keeps.
                tempValue = txtReadAdress1.Text;
                txtReadAdress1.Text = "";
                lblActiveValue1.Visible = false;
                lblPassiveValue1.Visible = false;
                txtActiveValue1.Visible = false;
                txtPassiveValue1.Visible = false;
                btnOnOffAddressStatus.Visible = false;

                cmbAcItemVCV.Visible = false;
                lblAcItemVCV.Visible = false;
            }
            else
            {
                lblReadAdress1.Visible = true;
                // Restores the address that was saved when the fields were last hidden. The box
                // is written only while it is hidden, so an edited address is kept when the
                // fields are already shown.
                if (!txtReadAdress1.Visible)
                {
                    txtReadAdress1.Text = tempValue;
                }
                txtReadAdress1.Visible = true;
                lblActiveValue1.Visible = true;
                lblPassiveValue1.Visible = true;
                txtActiveValue1.Visible = true;
                txtPassiveValue1.Visible = true;
                cmbAcItemVCV.Visible = true;
                lblAcItemVCV.Visible = true;
                btnOnOffAddressStatus.Visible = true;
            }
        }


        /// <summary>
        /// Returns the id of the root general-function AC device, the one with LocationId 0. If it
        /// is missing, the method creates it with ActiveValue1 "01" and PassiveValue1 "00" and
        /// returns the new id. It returns 0 only when the insert fails with an SQLiteException.
        /// </summary>
        int acGeneralFunctionCheckAndAdd()
        {
            // The query text is built only from enum integers, so no user input enters it.
            string selectQuery = "SELECT id from Devices WHERE PropertyType=" + (int)eAcFunctionGroups.generalFunctionSingular + " AND ObjectType=" + ((int)eControlType.AC).ToString() + " AND LocationId=0";
            // The lookup uses the shared dbResidence object, opened and closed around one scalar
            // query. The insert below uses a separate connection.
            myDefs.dbResidence.Open();
            var returnValue = myDefs.dbResidence.ExplicitScalar(selectQuery);
            myDefs.dbResidence.Close();

            if (returnValue != null)
            {
                // getNumeric turns the scalar's text into the int id that is returned.
                return myFunc.getNumeric(returnValue.ToString());
            }
            else
            {
                using (SQLiteConnection connection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                {
                    SQLiteTransaction transaction = null;
                    SQLiteCommand command = null;
                    try
                    {
                        connection.Open();
                        transaction = connection.BeginTransaction();
                        command = connection.CreateCommand();
                        command.Transaction = transaction;

                        // id receives the new row id. deviceDeviceId and deviceDeviceType become
                        // the new row's parentId (0) and propertyType (1).
                        int id = 0;
                        int deviceDeviceId = 0;
                        int deviceDeviceType = 1;

                        cDevice newAcGeneral = new cDevice();
                        newAcGeneral.id = 0;
                        newAcGeneral.name = "General Function";
                        newAcGeneral.objectType = 4; // 4-AC
                        newAcGeneral.iconResourcesId = 0;
                        newAcGeneral.deviceType = 1;
                        newAcGeneral.locationId = 0;
                        newAcGeneral.viewOrder = 1;
                        newAcGeneral.visibility = 0;
                        newAcGeneral.langId = 0;
                        newAcGeneral.secondType = (int)eAcSecondTypes.Root;
                        newAcGeneral.propertyType = deviceDeviceType;
                        newAcGeneral.parentId = deviceDeviceId;
                        // save returns the generated id. Both attribute rows need it as deviceId,
                        // so they can only be written after this call.
                        id = newAcGeneral.save(command);

                        newAcGeneral.Attributes.save(command, new cDeviceAttribute
                        {
                            deviceId = id,
                            key = "ActiveValue1",
                            value = "01",
                            isAddress = (int)eAdressState.NoAddress
                        });

                        newAcGeneral.Attributes.save(command, new cDeviceAttribute
                        {
                            deviceId = id,
                            key = "PassiveValue1",
                            value = "00",
                            isAddress = (int)eAdressState.NoAddress
                        });

                        // Commit runs only after the device and both attributes are written. A
                        // failure at any step leaves none of the three rows.
                        transaction.Commit();
                        return id;
                    }
                    catch (SQLiteException ex)
                    {
                        // The error message is shown first, then a rollback is tried. A failed
                        // rollback gets its own message, and control falls through to the final
                        // return 0.
                        MessageBox.Show(myFunc._(LanguageString.ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (transaction != null)
                        {
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (SQLiteException rollbackEx)
                            {
                                MessageBox.Show(LanguageString.TransactionRollbackFailedErrorMessage + rollbackEx.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                transaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        // The command is disposed here, and the connection by the using block, on
                        // both the success path and the error path.
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
            }
            // Reached only after a caught SQLiteException. Exceptions of other types leave the
            // method uncaught.
            return 0;
        }


        /// <summary>
        /// Writes one AC group device under parentId, with the given name, function id and view
        /// order, then five attribute rows. It runs on the caller's command and never commits, so
        /// the caller's transaction decides whether the rows stay. LocationId is stored as 0, and
        /// the new device id is returned.
        /// </summary>
        private int gfAcGroupSave(SQLiteCommand command, int acFuncId, int parentId, int locationIdNew, string name, int customButtonCount, int vieworder)
        {
            cDevice newAcGeneral = new cDevice();

            newAcGeneral.id = 0;
            newAcGeneral.name = name;
            newAcGeneral.objectType = (int)eControlType.AC; // 4-AC
            newAcGeneral.iconResourcesId = 0;
            newAcGeneral.deviceType = 1; //project map level 
            newAcGeneral.locationId = 0;
            newAcGeneral.viewOrder = vieworder;
            newAcGeneral.visibility = (int)eVisibilityState.Show;
            newAcGeneral.langId = 0;
            // The stored secondType is whatever acGetSecondType returns for the Group value, not
            // the raw enum value.
            newAcGeneral.secondType = acGetSecondType((int)eAcSecondTypes.Group);
            newAcGeneral.propertyType = acFuncId;
            newAcGeneral.parentId = parentId;

            int id = newAcGeneral.save(command);

            newAcGeneral.Attributes.save(command, new cDeviceAttribute
            {
                deviceId = id,
                key = "VirtualCompareValue",
                value = "00",
                isAddress = (int)eAdressState.NoAddress
            });

            // The parent id is also kept as text. For example, parentId 12 is stored as the value
            // "12".
            newAcGeneral.Attributes.save(command, new cDeviceAttribute
            {
                deviceId = id,
                key = "VirtualParentDevice",
                value = parentId.ToString(),
                isAddress = (int)eAdressState.NoAddress
            });

            newAcGeneral.Attributes.save(command, new cDeviceAttribute
            {
                deviceId = id,
                key = "ActiveValue1",
                value = "01",
                isAddress = (int)eAdressState.NoAddress
            });

            newAcGeneral.Attributes.save(command, new cDeviceAttribute
            {
                deviceId = id,
                key = "PassiveValue1",
                value = "00",
                isAddress = (int)eAdressState.NoAddress
            });

            // The button count is stored as decimal text. For example, 3 becomes "3".
            newAcGeneral.Attributes.save(command, new cDeviceAttribute
            {
                deviceId = id,
                key = "ACCustomButtonCount",
                value = customButtonCount.ToString(),
                isAddress = (int)eAdressState.NoAddress
            });

            return id;
        }



        /// <summary>
        /// Writes one AC item device at locationId with iconId under parentId, then four attribute
        /// rows. It runs on the caller's command and transaction and does not commit. The new id
        /// stays local, so callers get no id back.
        /// </summary>
        private void gfAcItemSave(SQLiteCommand cmd, string name, int acFuncId, int parentId, int locationId, int iconId)
        {
            cDevice newAcDevice = new cDevice();
            newAcDevice.id = 0;
            newAcDevice.name = name;
            newAcDevice.objectType = (int)eControlType.AC; // 4-AC
            newAcDevice.iconResourcesId = iconId;
            newAcDevice.deviceType = 1; //project map level 
            newAcDevice.locationId = locationId;
            newAcDevice.viewOrder = 1;
            newAcDevice.visibility = (int)eVisibilityState.Show;
            newAcDevice.langId = 0;
            newAcDevice.secondType = acGetSecondType((int)eAcSecondTypes.Item);
            newAcDevice.propertyType = acFuncId;
            newAcDevice.parentId = parentId;


            // The generated id links each attribute row below to this device.
            int id = newAcDevice.save(cmd);



            newAcDevice.Attributes.save(cmd, new cDeviceAttribute
            {
                deviceId = id,
                key = "ActiveValue1",
                value = "01",
                isAddress = (int)eAdressState.NoAddress
            });

            newAcDevice.Attributes.save(cmd, new cDeviceAttribute
            {
                deviceId = id,
                key = "PassiveValue1",
                value = "00",
                isAddress = (int)eAdressState.NoAddress
            });

            // ItemType is derived from the function id through acGetItemType and stored as its
            // string form.
            newAcDevice.Attributes.save(cmd, new cDeviceAttribute
            {
                deviceId = id,
                key = "ItemType",
                value = acGetItemType(acFuncId).ToString(),
                isAddress = (int)eAdressState.NoAddress
            });

            newAcDevice.Attributes.save(cmd, new cDeviceAttribute
            {
                deviceId = id,
                key = "ReadValueCheck",
                value = "00",
                isAddress = (int)eAdressState.NoAddress
            });
        }

        #region AC
        /// <summary>
        /// Copies the item name into the language table's first name box on every keystroke, so the
        /// two stay equal while typing.
        /// </summary>
        private void txtAC_Item_Name_TextChanged(object sender, EventArgs e)
        {
            languageTableACItem.txtLocationName1.Text = txtAcItemName.Text;
        }


        #endregion

        /// <summary>
        /// A null SelectedValue does nothing. Otherwise the numeric id is stored in
        /// selectedControlTypesId before fillEIOFunction and editLabelName run.
        /// </summary>
        private void cbControlsControlTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbControlsControlTypes.SelectedValue == null)
            {

            }
            else
            {
                selectedControlTypesId = myFunc.getNumeric(cbControlsControlTypes.SelectedValue.ToString());
                fillEIOFunction();
                editLabelName();
            }
        }

        private void txtControlsViewOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key. Only digits and control characters such as
            // Backspace reach the box.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Acts only when the selected AC button's function id is temperatureControl or
        /// fanSpeedStep. That id is the second ';'-separated field of its Tag, so selectedACButton
        /// must be set and its Tag must contain a ';'.
        /// </summary>
        private void cmbAcItemValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myFunc.getNumeric(selectedACButton.Tag.ToString().Split(';')[1]) == (int)eAcFunctionGroups.temperatureControl || myFunc.getNumeric(selectedACButton.Tag.ToString().Split(';')[1]) == (int)eAcFunctionGroups.fanSpeedStep)
            {
                // The index is compared as text. 4 shows the on/off combo, and 1, 2 and 3 fill the
                // step list. Index 0 and any other index change nothing.
                if (cmbAcItemValueType.SelectedIndex.ToString() == "4") // on-off
                {
                    lblAcItemSendValueStep.Text = "On / Off";
                    txtAcItemSendValueStep.Visible = false;
                    cmbClimateOneBit.Visible = true;
                    cbStepValue.Visible = false;
                }
                else if (cmbAcItemValueType.SelectedIndex.ToString() == "1") // step
                {
                    lblAcItemSendValueStep.Text = "Send Value Step";
                    txtAcItemSendValueStep.Visible = false;
                    cbStepValue.Visible = true;
                    cmbClimateOneBit.Visible = false;
                    // The list is cleared first, so repeated selections don't stack entries.
                    // SelectedIndex 0 then picks the first entry, here "0.5".
                    cbStepValue.Items.Clear();
                    cbStepValue.Items.Add("0.5");
                    cbStepValue.Items.Add("1");
                    cbStepValue.Items.Add("2");
                    cbStepValue.Items.Add("3");
                    cbStepValue.Items.Add("4");
                    cbStepValue.Items.Add("5");
                    cbStepValue.SelectedIndex = 0;
                }
                else if (cmbAcItemValueType.SelectedIndex.ToString() == "2")  // 1-2-3
                {
                    lblAcItemSendValueStep.Text = "Send Value Step";
                    txtAcItemSendValueStep.Visible = false;
                    cbStepValue.Visible = true;
                    cmbClimateOneBit.Visible = false;
                    // Same refill as index 1, but the smallest step is "1" instead of "0.5".
                    cbStepValue.Items.Clear();
                    cbStepValue.Items.Add("1");
                    cbStepValue.Items.Add("2");
                    cbStepValue.Items.Add("3");
                    cbStepValue.Items.Add("4");
                    cbStepValue.Items.Add("5");
                    cbStepValue.SelectedIndex = 0;
                }
                else if (cmbAcItemValueType.SelectedIndex.ToString() == "3")  // Float Values
                {
                    lblAcItemSendValueStep.Text = "Send Value Step";
                    txtAcItemSendValueStep.Visible = false;
                    cbStepValue.Visible = true;
                    cmbClimateOneBit.Visible = false;
                    // Fills 35 entries from "0,1" to "3,5" in steps of 0,1, with "0,1"
                    // preselected.
                    cbStepValue.Items.Clear();
                    cbStepValue.Items.Add("0,1");
                    cbStepValue.Items.Add("0,2");
                    cbStepValue.Items.Add("0,3");
                    cbStepValue.Items.Add("0,4");
                    cbStepValue.Items.Add("0,5");
                    cbStepValue.Items.Add("0,6");
                    cbStepValue.Items.Add("0,7");
                    cbStepValue.Items.Add("0,8");
                    cbStepValue.Items.Add("0,9");
                    cbStepValue.Items.Add("1");
                    cbStepValue.Items.Add("1,1");
                    cbStepValue.Items.Add("1,2");
                    cbStepValue.Items.Add("1,3");
                    cbStepValue.Items.Add("1,4");
                    cbStepValue.Items.Add("1,5");
                    cbStepValue.Items.Add("1,6");
                    cbStepValue.Items.Add("1,7");
                    cbStepValue.Items.Add("1,8");
                    cbStepValue.Items.Add("1,9");
                    cbStepValue.Items.Add("2");
                    cbStepValue.Items.Add("2,1");
                    cbStepValue.Items.Add("2,2");
                    cbStepValue.Items.Add("2,3");
                    cbStepValue.Items.Add("2,4");
                    cbStepValue.Items.Add("2,5");
                    cbStepValue.Items.Add("2,6");
                    cbStepValue.Items.Add("2,7");
                    cbStepValue.Items.Add("2,8");
                    cbStepValue.Items.Add("2,9");
                    cbStepValue.Items.Add("3");
                    cbStepValue.Items.Add("3,1");
                    cbStepValue.Items.Add("3,2");
                    cbStepValue.Items.Add("3,3");
                    cbStepValue.Items.Add("3,4");
                    cbStepValue.Items.Add("3,5");
                    cbStepValue.SelectedIndex = 0;
                }
            }
        }





        /// <summary>
        /// Opens the copy dialog for the current location. On OK, PromptCopyClimate receives the
        /// dialog's grid. The AC root list is reloaded and newAdd runs whatever the dialog result,
        /// so the view matches the database after a copy.
        /// </summary>
        private void lblCopyClimate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormCopyClimate fCopy = new FormCopyClimate(mainSelectedLocationID);
            if (fCopy.ShowDialog() == DialogResult.OK)
            {
                PromptCopyClimate promptCopyClimate = new PromptCopyClimate(fCopy.dgvProjectMap, mainSelectedLocationID);
                promptCopyClimate.ShowDialog();
            }
            fillAcRootDevices();
            newAdd();
        }

        private void btnTermostat_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checked shows the user name and password rows and places them at rows 7 and 8, which
        /// pushes the icon box down to row 9. Unchecked hides both rows and moves the icon box up
        /// to row 7. Both branches keep the security check box visible at row 6 and the set address
        /// at row 5.
        /// </summary>
        private void chkControlUrlSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkControlUrlSecurity.Checked)
            {
                lblControlUrlSecurity.Visible = true;
                chkControlUrlSecurity.Visible = true;
                lblControlUrlUserName.Visible = true;
                txtControlUrlUserName.Visible = true;
                lblControlUrlPassword.Visible = true;
                txtControlUrlPassword.Visible = true;

                lblSetAddress1.Location = controlLabelRow5;
                txtSetAddress1.Location = controlObjectRow5;
                lblControlUrlSecurity.Location = controlLabelRow6;
                chkControlUrlSecurity.Location = controlObjectRow6;
                lblControlUrlUserName.Location = controlLabelRow7;
                txtControlUrlUserName.Location = controlObjectRow7;
                lblControlUrlPassword.Location = controlLabelRow8;
                this.txtControlUrlPassword.Location = this.controlObjectRow8;
                // The icon box takes the label-column point of its row, not the object-column
                // point.
                icbIconControl.Location = controlLabelRow9;

            }
            else
            {
                lblControlUrlSecurity.Visible = true;
                chkControlUrlSecurity.Visible = true;
                lblControlUrlUserName.Visible = false;
                txtControlUrlUserName.Visible = false;
                lblControlUrlPassword.Visible = false;
                txtControlUrlPassword.Visible = false;

                lblSetAddress1.Location = controlLabelRow5;
                txtSetAddress1.Location = controlObjectRow5;
                lblControlUrlSecurity.Location = controlLabelRow6;
                chkControlUrlSecurity.Location = controlObjectRow6;
                icbIconControl.Location = controlLabelRow7;
            }
        }


        /// <summary>
        /// Escape closes the form from any focused control. Returning true marks the key as
        /// handled. Every other key goes through the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                this.Close();

                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }


        /// <summary>
        /// The context-menu Delete entry and the delete button share one routine, so both act on
        /// the same selection rules.
        /// </summary>
        private void deleteSelectedRows(object sender, EventArgs e)
        {
            deleteSelectedRowsFromListView();
        }

        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            deleteSelectedRowsFromListView();
        }

        /// <summary>
        /// Deletes every list item that is checked or selected, after a Yes/No confirmation.
        /// Database deletes run in one transaction. Items are removed from the list view only after
        /// the commit succeeds, so a failed delete leaves the list unchanged.
        /// </summary>
        private void deleteSelectedRowsFromListView()
        {
            // The items are gathered first, so the confirmation, the deletes and the removal all
            // act on the same fixed set.
            List<ListViewItem> deleteList = new List<ListViewItem>();

            foreach (ListViewItem lvItems in lvKontroller.Items)
            {
                if (lvItems.Checked || lvItems.Selected)
                {
                    deleteList.Add(lvItems);
                }
            }

            // With nothing checked or selected, the method returns without asking.
            if (deleteList.Count == 0)
            {
                return;
            }

            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteSelected), myDefs.MessageBoxCompanyName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                {
                    SQLiteTransaction transaction = null;
                    SQLiteCommand command = null;
                    try
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        command = conn.CreateCommand();
                        command.Transaction = transaction;


                        foreach (ListViewItem lvItem in deleteList)
                        {
                            // Tag holds the device id. A Tag that Convert.ToInt32 cannot read
                            // throws an exception that the SQLiteException handler does not catch.
                            cDevice.delete(command, Convert.ToInt32(lvItem.Tag));
                        }
                        transaction.Commit();

                        // Runs only after a successful commit. After a caught SQLiteException
                        // these removals are skipped.
                        foreach (ListViewItem lvItem in deleteList)
                        {
                            lvKontroller.Items.Remove(lvItem);
                        }

                    }
                    catch (SQLiteException ex)
                    {
                        // Shows the error and rolls back every delete in this batch, so no device
                        // in the set is removed.
                        MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (transaction != null)
                        {
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (SQLiteException rollbackEx)
                            {
                                MessageBox.Show(LanguageString.TransactionRollbackFailedErrorMessage + rollbackEx.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                transaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the address picker as a modal dialog. The chosen address replaces the text only
        /// when it is not null or empty, so otherwise the box keeps its current text.
        /// </summary>
        private void OpenFormEsfFile(TextBox textBox)
        {
            FormEsfFile formEsfFile = new FormEsfFile();
            formEsfFile.ShowDialog();
            if (!string.IsNullOrEmpty(formEsfFile.SelectedAddress))
            {
                textBox.Text = formEsfFile.SelectedAddress;
            }
        }

        /// <summary>
        /// Each button passes its target box to OpenFormEsfFile. btnEsfFile and btnMoveAddress both
        /// fill txtSetAddress1, and btnStopAddress and btnValueAddress both fill txtSetAddress2.
        /// </summary>
        private void btnEsfFile_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtSetAddress1);
        }

        private void btnEsfFile2_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtReadAdress1);
        }

        private void btnStopAddress_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtSetAddress2);
        }

        private void btnMoveAddress_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtSetAddress1);
        }

        private void btnValueAddress_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtSetAddress2);
        }

        private void btnValueAddressStatus_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtReadAdress2);
        }

        private void btnFunctionSetAddress_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtAcItemSetAdress1);
        }

        private void btnFuctionReadAdress_Click(object sender, EventArgs e)
        {
            OpenFormEsfFile(txtAcItemReadAdress1);
        }

        private void fpnlMain_CloseButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On right-click, builds a new context menu with Delete and Move entries. The menu is
        /// shown only when at least one item is checked or selected, at the click point within the
        /// list.
        /// </summary>
        private void lvKontroller_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                List<ListViewItem> list = new List<ListViewItem>();
                foreach (ListViewItem lvItems in lvKontroller.Items)
                {
                    if (lvItems.Checked || lvItems.Selected)
                    {
                        list.Add(lvItems);
                    }
                }


                if (list.Count > 0)
                {
                    ContextMenuStrip cms = new ContextMenuStrip();

                    ToolStripMenuItem deleteCm = new ToolStripMenuItem(LanguageString.Delete);
                    // The menu entries reuse the delete and move handlers, so they behave exactly
                    // like the buttons.
                    deleteCm.Click += new EventHandler(deleteSelectedRows);
                    deleteCm.Image = PanelConfigurator.Properties.Resources._00001delete;
                    cms.Items.Add(deleteCm);

                    ToolStripMenuItem moveItems = new ToolStripMenuItem(LanguageString.MoveItems);
                    moveItems.Click += new EventHandler(btnMoveItems_Click);
                    moveItems.Image = PanelConfigurator.Properties.Resources._00Move00;
                    cms.Items.Add(moveItems);

                    cms.Show(lvKontroller, e.Location);
                }
                else
                {

                }

            }
        }


        /// <summary>
        /// Moves every checked or selected device to a location picked by name in
        /// FormLocationSelect. The order is: confirm, open the connection and transaction, show the
        /// location dialog, update each device, remove the items from the view, commit. If the
        /// dialog does not return OK, the transaction commits with no changes.
        /// </summary>
        private void btnMoveItems_Click(object sender, EventArgs e)
        {
            List<ListViewItem> list = new List<ListViewItem>();
            foreach (ListViewItem lvItems in lvKontroller.Items)
            {
                if (lvItems.Checked || lvItems.Selected)
                {
                    list.Add(lvItems);
                }
            }

            FormLocationSelect frmLocationSelect = new FormLocationSelect();
            if (list.Count == 0)
            {
                return;
            }

            if (MessageBox.Show(LanguageString.DoYouWantToMoveSelectedItems, myDefs.MessageBoxCompanyName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                {
                    SQLiteTransaction transaction = null;
                    SQLiteCommand command = null;
                    try
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        command = conn.CreateCommand();
                        command.Transaction = transaction;

                        if (frmLocationSelect.ShowDialog() == DialogResult.OK)
                        {
                            // GetLocationIdByName returns -1 when no location has that name, and
                            // that id is then passed to UpdateLocationId.
                            int locationId = GetLocationIdByName(frmLocationSelect.SelectedLocationName);

                            foreach (ListViewItem lvItem in list)
                            {
                                int deviceId = Convert.ToInt32(lvItem.Tag);

                                // Every update runs on the same command, so each one belongs to
                                // the transaction opened above.
                                UpdateLocationId(command, deviceId, locationId);
                            }

                            foreach (ListViewItem lvItem in list)
                            {
                                lvKontroller.Items.Remove(lvItem);
                            }
                        }

                        // Commit makes every location change permanent at once. A caught
                        // SQLiteException rolls back all of them together.
                        transaction.Commit();

                    }
                    catch (SQLiteException ex)
                    {
                        MessageBox.Show(LanguageString.ErrorWhileMovingItems + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (transaction != null)
                        {
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (SQLiteException rollbackEx)
                            {
                                MessageBox.Show(LanguageString.TransactionRollbackFailedErrorMessage + rollbackEx.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                transaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Looks up a location id by exact name on its own connection, with the name passed as a
        /// parameter. If several rows share a name, ExecuteScalar returns the Id from the first row
        /// of the result.
        /// </summary>
        private int GetLocationIdByName(string locationName)
        {
            int locationId = -1; // Default value if not found

            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();


                string query = "SELECT Id FROM Locations WHERE Name = @locationName";

                using (SQLiteCommand command = new SQLiteCommand(query, conn))
                {
                    command.Parameters.AddWithValue("@locationName", locationName);

                    object result = command.ExecuteScalar();
                    if (result != null)
                    {
                        locationId = Convert.ToInt32(result);
                    }
                }
            }

            return locationId;
        }

        /// <summary>
        /// Runs on the caller's command, so the update joins that command's transaction. It
        /// replaces CommandText and adds both parameters before executing.
        /// </summary>
        private void UpdateLocationId(SQLiteCommand command, int deviceId, int newLocationId)
        {
            command.CommandText = "UPDATE Devices SET LocationId = @newLocationId WHERE Id = @deviceId";
            command.Parameters.AddWithValue("@newLocationId", newLocationId);
            command.Parameters.AddWithValue("@deviceId", deviceId);
            command.ExecuteNonQuery();
        }


        /// <summary>
        /// Ctrl+A selects every item in the list. Checked states are left as they are.
        /// </summary>
        private void lvKontroller_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                foreach (ListViewItem lvItems in lvKontroller.Items)
                {
                    lvItems.Selected = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then always calls
        /// the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
