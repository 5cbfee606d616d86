/*
 * Backs the control-editing form's save, delete, new-control and air-conditioner setup actions.
 * checkFieldsForSave decides whether the current device category, object type and control type
 * have all their required inputs filled. delete removes the loaded control from the SQLite
 * database inside a transaction, then reloads either the AC device list or the controls list.
 * newAdd resets the form for a new control and caps how many AC devices may exist.
 * fillAcRootDevices, fillAcValueType and btnNewACFunc_Click load the AC combos and add AC function
 * groups through a dialog, with a one-group limit for devices whose location is 0.
 */
using GNU.Gettext.WinForms;
using GNU.Gettext;
using SelleZa.Forms;
using ITMessageBox;
using Renci.SshNet;
using Renci.SshNet.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormControls : Form
    {
        /// <summary>
        /// Returns true only when every input required for the current selection holds a value; the
        /// three nested switches pick the rule set. Text boxes count as filled when their Text is
        /// not "", and combo boxes when SelectedItem is not null. Any combination without its own
        /// case falls through a break and reaches the final return false. Two exceptions return
        /// true with no field check: IIR climates that are not one-bit controlled, and IO rollers
        /// and curtains. For example, an IIR curtain with curtainWithStatus and an empty
        /// txtReadAdress2 returns false.
        /// </summary>
        private bool checkFieldsForSave()
        {
            // The outer switch compares selectedDeviceTypesId with myDefs.objectTypes members. The
            // inner switches compare selectedObjectTypesId and selectedControlTypesId with the
            // enums each case names.
            switch (selectedDeviceTypesId)
            {
                // A light needs only its first set address; the read and value fields are not
                // checked.
                case (int)myDefs.objectTypes.Light: //Light Category
                    if (txtSetAddress1.Text != "")
                    {
                        return true;
                    }
                    return false;
                case (int)myDefs.objectTypes.IirMaster: //IIR Category
                    switch (selectedObjectTypesId)
                    {
                        // Bit and word buttons differ by the second set and read addresses, which
                        // only the word variant requires.
                        case (int)myDefs.deviceTypes.Button:
                            switch (selectedControlTypesId)
                            {
                                case (int)myDefs.controlTypes.normalButtonBit:
                                    if (txtSetAddress1.Text != "" && txtReadAdress1.Text != "" && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.controlTypes.normalButtonWord:
                                    if (txtSetAddress1.Text != "" &&
                                        txtSetAddress2.Text != "" &&
                                        txtReadAdress1.Text != "" &&
                                        txtReadAdress2.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                // A normal value needs the read value field in place of any read
                                // address.
                                case (int)myDefs.controlTypes.normalValue:
                                    if (txtSetAddress1.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "" &&
                                        txtReadValue.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                // A read-only status has nothing to write, so no set address is
                                // required.
                                case (int)myDefs.controlTypes.readOnlyStatus:
                                    if (txtReadAdress1.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            // A control type without its own case ends up at the final return
                            // false.
                            break;
                        case (int)myDefs.deviceTypes.Curtain:
                            switch (selectedControlTypesId)
                            {
                                // Both curtain variants need two set addresses; only
                                // curtainWithStatus also needs the second read address.
                                case (int)myDefs.controlTypes.openClose:
                                    if (txtSetAddress1.Text != "" &&
                                        txtSetAddress2.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.controlTypes.curtainWithStatus:
                                    if (txtSetAddress1.Text != "" &&
                                        txtSetAddress2.Text != "" &&
                                        txtReadAdress2.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            break;
                        // The roller rules match the curtain rules field for field: two set
                        // addresses, plus the second read address for the status variant.
                        case (int)myDefs.deviceTypes.Roller:
                            switch (selectedControlTypesId)
                            {
                                case (int)myDefs.controlTypes.rollerWithPercent:
                                    if (txtSetAddress1.Text != "" &&
                                        txtSetAddress2.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.controlTypes.rollerWithPercentAndStatus:
                                    if (txtSetAddress1.Text != "" &&
                                        txtSetAddress2.Text != "" &&
                                        txtReadAdress2.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            break;
                        // The climate rule depends on the climate-type combo's selected index, not
                        // on the control type.
                        case (int)myDefs.deviceTypes.Climate:
                            if (cmbClimateType.SelectedIndex == (int)myDefs.climateTypes.one_bit_controlled)
                            {
                                if (txtReadAdress1.Text != "" &&
                                    txtActiveValue1.Text != "" &&
                                    txtPassiveValue1.Text != "")
                                {
                                    return true;
                                }
                                return false;
                            }
                            // Any other climate type is accepted with no field check.
                            return true;
                        case (int)myDefs.deviceTypes.Sensor:
                            switch (selectedControlTypesId)
                            {
                                // Sensor cases compare selectedControlTypesId with
                                // myDefs.sensorControlTypes members, not controlTypes.
                                case (int)myDefs.sensorControlTypes.Normal_Button_Bit:
                                    if (txtSetAddress1.Text != "" &&
                                        txtReadAdress1.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.sensorControlTypes.Normal_Value:
                                    if (txtSetAddress1.Text != "" &&
                                        txtReadValue.Text != "" &&
                                        txtActiveValue1.Text != "" &&
                                        txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.sensorControlTypes.Read_Only_Bit:
                                    if (txtReadAdress1.Text != "" && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }

                    break;
                // The IO category takes its addresses and values from combo boxes, so a field
                // counts as set once an item is selected.
                case (int)myDefs.objectTypes.IOInterfaceMaster: //IO Category
                    switch (selectedObjectTypesId)
                    {
                        case (int)myDefs.deviceTypes.Button:
                            switch (selectedControlTypesId)
                            {
                                case (int)myDefs.controlTypes.normalButtonBit:
                                    if (cmbIOSetAdres1.SelectedItem != null && cmbIOReadAdres1.SelectedItem != null && cmbActiveValue1.SelectedItem != null && cmbActiveValue1.SelectedItem != null)
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.controlTypes.normalValue:
                                    if (cmbIOSetAdres1.SelectedItem != null && cmbReadValue.SelectedItem != null && cmbActiveValue1.SelectedItem != null && cmbActiveValue1.SelectedItem != null)
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.controlTypes.readOnlyStatus:
                                    if (cmbIOReadAdres1.SelectedItem != null && cmbActiveValue1.SelectedItem != null && cmbActiveValue1.SelectedItem != null)
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            break;
                        // The Read_Only_Bit case here comes from sensorControlTypes, even though
                        // the other cases in this switch use controlTypes.
                        case (int)myDefs.deviceTypes.Light:
                            switch (selectedControlTypesId)
                            {
                                case (int)myDefs.controlTypes.normalButtonBit:
                                    if (cmbIOSetAdres1.SelectedItem != null && cmbIOReadAdres1.SelectedItem != null && cmbActiveValue1.SelectedItem != null && cmbActiveValue1.SelectedItem != null)
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.controlTypes.normalButtonWord:
                                    if (cmbIOSetAdres1.SelectedItem != null && cmbReadValue.SelectedItem != null && cmbActiveValue1.SelectedItem != null && cmbActiveValue1.SelectedItem != null)
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.sensorControlTypes.Read_Only_Bit:
                                    if (cmbIOReadAdres1.SelectedItem != null && cmbActiveValue1.SelectedItem != null && cmbActiveValue1.SelectedItem != null)
                                    {
                                        return true;
                                    }
                                    return false;
                                // A trigger button needs only a set address and an active value
                                // selection, with no read address.
                                case (int)myDefs.controlTypes.triggerButton:
                                    if (cmbIOSetAdres1.SelectedItem != null && cmbActiveValue1.SelectedItem != null && cmbActiveValue1.SelectedItem != null)
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            break;
                        // IO rollers and curtains are accepted without any field check.
                        case (int)myDefs.deviceTypes.Roller:
                        case (int)myDefs.deviceTypes.Curtain:
                            return true;
                        default:
                            break;
                    }
                    break;
                // For EIO, the EIO output-function combo must have a selected value, because it is
                // converted to the number n before any check runs.
                case (int)myDefs.objectTypes.EIOInterface: //EIO Category
                    int n = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());

                    switch (selectedObjectTypesId)
                    {
                        // In this category the inner switch compares selectedObjectTypesId with
                        // objectTypes members, not deviceTypes.
                        case (int)myDefs.objectTypes.Lighting: //Lighting Button

                            switch (selectedControlTypesId)
                            {
                                case (int)myDefs.controlTypes.normalButtonBit:
                                    // Output functions 1, 2 and 7 share the two-address rule. Any
                                    // other n breaks out of this switch and the method returns
                                    // false.
                                    switch (n)
                                    {
                                        case 1:
                                        case 2:
                                        case 7:
                                            {
                                                if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                                {
                                                    return true;
                                                }
                                                return false;
                                            }

                                    }
                                    break;
                                case (int)myDefs.controlTypes.normalButtonWord:
                                    // Word buttons are accepted only for the curtain and blinds
                                    // output functions. Blinds need a fourth EIO address, while
                                    // curtain needs three.
                                    switch (n)
                                    {
                                        case (int)myDefs.EioOutputFuncs.CurtainFunc:
                                            {
                                                if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && cmbEIOA3.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                                {
                                                    return true;
                                                }
                                                return false;
                                            }
                                        case (int)myDefs.EioOutputFuncs.BlindsFunc:
                                            if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && cmbEIOA3.SelectedItem != null && cmbEIOA4.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                            {
                                                return true;
                                            }
                                            return false;
                                    }
                                    break;
                                case (int)myDefs.controlTypes.normalValue:
                                    if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "" && txtReadValue.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                // A trigger button checks only the second EIO address, not the
                                // first.
                                case (int)myDefs.controlTypes.triggerButton:
                                    if (cmbEIOA2.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            break;
                        // Climate and eBlock objects share the same rules, which are chosen by the
                        // output function alone, whatever the control type.
                        case (int)myDefs.objectTypes.Climate://Climate
                        case (int)myDefs.objectTypes.eBlock://EBlock
                            switch (n)
                            {
                                // Output functions 1, 2 and 4 need all four EIO addresses;
                                // AhtSystemFunc needs only three.
                                case 1:
                                case 2:
                                case 4:
                                    {
                                        if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && cmbEIOA3.SelectedItem != null && cmbEIOA4.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                        {
                                            return true;
                                        }
                                        return false;
                                    }
                                case (int)myDefs.EioOutputFuncs.AhtSystemFunc:
                                    if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && cmbEIOA3.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            break;
                        case (int)myDefs.objectTypes.Curtain: //Curtain
                            switch (selectedControlTypesId)
                            {
                                case (int)myDefs.controlTypes.normalButtonBit:
                                    switch (n)
                                    {
                                        case 1:
                                        case 2:
                                        case 7:
                                            {
                                                if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                                {
                                                    return true;
                                                }
                                                return false;
                                            }
                                    }
                                    break;
                                // The cases below match selectedControlTypesId against
                                // sensorControlTypes members inside this objectTypes branch.
                                case (int)myDefs.sensorControlTypes.Normal_Value:
                                    if (cmbEIOA1.SelectedItem != null && cmbEIOA2.SelectedItem != null && txtReadValue.Text != "" && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                                case (int)myDefs.sensorControlTypes.Read_Only_Bit:
                                    if (cmbEIOA2.SelectedItem != null && txtActiveValue1.Text != "" && txtPassiveValue1.Text != "")
                                    {
                                        return true;
                                    }
                                    return false;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                // Timer and AC categories have no rules, so they always reach return false.
                case (int)myDefs.objectTypes.Timer:
                    break;
                case (int)myDefs.objectTypes.AC: //AC Category

                    break;
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Delete button handler; all the work is in delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            delete();
        }

        /// <summary>
        /// Deletes the control whose id is held in txtControlsName.Tag, after the user confirms. An
        /// id of 0 means no saved control is loaded; newAdd sets it to 0 for a new, unsaved
        /// control. The delete runs on a command bound to a transaction, so it only becomes
        /// permanent at Commit. On an SQLiteException the error is shown and the transaction is
        /// rolled back. A failed rollback is reported in a second message box.
        /// </summary>
        void delete()
        {
            // txtControlsName.Tag must be non-null here, because ToString is called on it
            // directly.
            int id = myFunc.getNumeric(txtControlsName.Tag.ToString());
            if (id == 0)
            {
                MessageBox.Show(Langs.LanguageString.YouMustSelectAControlBeforeDelete, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (MessageBox.Show(myFunc._(Langs.LanguageString.DoYouWantToDeleteControl), myDefs.MessageBoxCompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The connection string is taken from myDefs.dbResidence, but this method
                    // opens and owns its own connection.
                    using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                    {
                        SQLiteTransaction transaction = null;
                        SQLiteCommand comm = null;
                        try
                        {
                            conn.Open();
                            transaction = conn.BeginTransaction();
                            comm = conn.CreateCommand();
                            // The command has to be enlisted in the transaction before
                            // DeviceDelete uses it, or its statements would run outside the
                            // rollback scope.
                            comm.Transaction = transaction;

                            myDefs.dbResidence.DeviceDelete(comm, id);

                            // The form is only cleared and the lists reloaded after a successful
                            // commit. A failed delete keeps the form's content on screen.
                            transaction.Commit();
                            this.cleanControlsItems();
                            // AC devices are listed in the AC combo, not the controls list view,
                            // so the refresh follows the current category.
                            if (selectedObjectTypesId == (int)myDefs.DeviceEncategory.AC)
                            {
                                fillAcRootDevices();
                            }
                            else
                            {
                                fillLvControls();
                            }
                        }
                        catch (SQLiteException theException)
                        {
                            MessageBox.Show(myFunc._(Langs.LanguageString.ThereIsAMistakeWhileDeletingLocationErrorMessage) + theException.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // transaction is still null if Open or BeginTransaction threw, so no
                            // rollback is attempted then.
                            if (transaction != null)
                            {
                                try
                                {
                                    transaction.Rollback();
                                }
                                catch (SQLiteException theNewException)
                                {
                                    MessageBox.Show(Langs.LanguageString.TransactionRollbackFailedErrorMessage + theNewException.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        finally
                        {
                            if (transaction != null)
                            {
                                transaction.Dispose();
                            }
                            if (comm != null)
                            {
                                comm.Dispose();
                            }
                            if (conn != null)
                            {
                                conn.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// New button handler; all the work is in newAdd.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            newAdd();
        }

        /// <summary>
        /// Resets the form to add a new control. In the AC category it first refuses when cmbACs
        /// already holds more than 7 entries. When fillAcRootDevices filled that combo, the first
        /// two entries are the Choose and General Func rows, not real devices. The rest of the
        /// method switches between the AC layout and the normal layout.
        /// </summary>
        void newAdd()
        {
            if (selectedObjectTypesId == (int)myDefs.DeviceEncategory.AC)
            {
                if (cmbACs.Items.Count > 7)
                {
                    int _count = 0;
                    MessageBox.Show(String.Format($" {Langs.LanguageString.YouHaveReachedMaximumNumberOfAllowedAirConditionDevices}({_count})", 5), Langs.LanguageString.LimitExceeded, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves the form's current content untouched.
                    return;
                }
            }
            cleanControlsItems();
            this.languageTable.Clear();
            // A Tag of 0 marks the control as unsaved; delete treats 0 as no control selected.
            txtControlsName.Tag = 0;
            txtActiveValue1.Text = myDefs.activeValue;
            txtPassiveValue1.Text = myDefs.passiveValue;
            acNewClear();
            // Index 0 is the Choose row when the combo was filled by fillAcRootDevices.
            if (cmbACs.Items.Count > 0)
            {
                cmbACs.SelectedIndex = 0;
            }
            // The AC layout hides the bulk-delete controls and the icon picker; the normal layout
            // shows them again.
            if (selectedObjectTypesId == (int)myDefs.DeviceEncategory.AC)
            {
                btnDeleteSelected.Visible = false;
                btnDeleteSelects.Visible = false;
                chkSelectAll.Visible = false;
                panelAllChecked.Visible = false;
                cmbLocations.SelectedIndex = 0;
                // The location id is passed as long. ComboBox matches SelectedValue by value
                // equality, so the boxed type has to match that of the bound values.
                cmbLocations.SelectedValue = (long)mainSelectedLocationID;
                icbIconControl.Visible = false;
            }
            else
            {
                icbIconControl.Visible = true;
                btnDeleteSelected.Visible = true;
                btnDeleteSelects.Visible = true;
                chkSelectAll.Visible = true;
                panelAllChecked.Visible = true;
            }
            fillINOUTCmb();

        }

        /// <summary>
        /// Loads cmbACs with the AC devices at mainSelectedLocationID, then puts two rows in front
        /// of them. Row 0 is Choose with Id 0, which btnNewACFunc_Click rejects through its id &lt;
        /// 1 test. Row 1 is General Func, whose Id comes from acGeneralFunctionCheckAndAdd. Any
        /// exception is shown in a message box, and the combo keeps whatever it held before.
        /// </summary>
        void fillAcRootDevices()
        {
            try
            {
                // The query filters on both SecondType and ObjectType being AC, and only returns
                // rows at the main selected location.
                string sqlComm = "select Id, Name from Devices  WHERE SecondType=" + ((int)myDefs.secondDeviceType.AC) + " AND ObjectType=" + ((int)myDefs.DeviceEncategory.AC) + " AND LocationId=" + mainSelectedLocationID;

                DataTable dt = myDefs.dbResidence.dtfill(sqlComm);
                DataRow dr = dt.NewRow();
                // Columns are set by position: the query selects Id first and Name second, so
                // index 0 is Id and index 1 is Name.
                dr[0] = 0;
                dr[1] = myFunc._("Choose");
                dt.Rows.InsertAt(dr, 0);

                dr = dt.NewRow();
                dr[0] = acGeneralFunctionCheckAndAdd();
                dr[1] = myFunc._("General Func");
                dt.Rows.InsertAt(dr, 1);

                // ValueMember and DisplayMember are set before DataSource, so the combo binds with
                // the right columns from the start.
                cmbACs.ValueMember = "Id";
                cmbACs.DisplayMember = "Name";
                cmbACs.DataSource = dt;
                cmbACs.SelectedIndex = 0;
            }
            catch (Exception error)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.ErrorWhileFillingAIRConditionsErrorMessage) + error.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the AC value-type combo for the given function. Both temperature functions use the
        /// temperature send-type list, and every other function uses the normal list. The one-bit
        /// climate combo is always refilled from listJobActionIO, whatever func is. Each combo then
        /// selects its first entry, so every source list must be non-empty, because index 0 on an
        /// empty combo throws.
        /// </summary>
        void fillAcValueType(int func)
        {
            List<KeyValuePair<int, string>> _sendType = new List<KeyValuePair<int, string>>();
            switch (func)
            {
                case (int)myDefs.acControlFunc.acTempFunc:
                case (int)myDefs.acControlFunc.cbTempFunc:
                    _sendType.AddRange(myDefs.listACTempSendType);
                    break;
                default:
                    _sendType.AddRange(myDefs.listACNormalSendType);
                    break;
            }
            // Setting DataSource to null first makes the combo drop its old binding before the new
            // list is attached.
            cmbAcItemValueType.DataSource = null;
            cmbAcItemValueType.DataSource = _sendType;
            cmbAcItemValueType.ValueMember = "Key";
            cmbAcItemValueType.DisplayMember = "Value";
            cmbAcItemValueType.SelectedIndex = 0;
            // A fresh list is built for the second combo so the two combos do not share one list
            // instance.
            _sendType = new List<KeyValuePair<int, string>>();
            _sendType.AddRange(myDefs.listJobActionIO);
            cmbClimateOneBit.DataSource = null;
            cmbClimateOneBit.DataSource = _sendType;
            cmbClimateOneBit.ValueMember = "Key";
            cmbClimateOneBit.DisplayMember = "Value";
            cmbClimateOneBit.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds an AC function group to the AC device chosen in cmbACs. An id below 1 means the
        /// Choose row or no valid selection. The device is loaded to read its location. A location
        /// of 0 allows only one group: the button only works while pnlACBase holds no grandchild
        /// controls. Otherwise any number of groups may be added. In both cases the dialog's
        /// selected function and custom number are passed to acFuncContAdd.
        /// </summary>
        private void btnNewACFunc_Click(object sender, EventArgs e)
        {
            int id = myFunc.getNumeric(cmbACs.SelectedValue.ToString());
            if (id < 1)
            {
                MessageBox.Show(Langs.LanguageString.PleaseSelectAnAirCondition, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            cDevice dev = new cDevice();
            dev.load(myDefs.dbResidence, id);
            int conts = 0;

            // Counts every control inside each child of pnlACBase. For example, one child panel
            // holding three controls gives conts = 3, which blocks a second group.
            if (dev.locationId == 0)
            {
                foreach (Control p in this.pnlACBase.Controls)
                {
                    foreach (Control cc in p.Controls)
                    {
                        conts++;
                    }
                }
                if (conts == 0)
                {
                    // Inside this branch the dialog's flag is always true, because dev.locationId
                    // is 0 here.
                    frmACNewFunc frm = new frmACNewFunc(dev.locationId == 0);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // acFuncContAdd gets the selected function id, 0, an empty string, and the
                        // custom numeric value converted to int.
                        acFuncContAdd(myFunc.getNumeric(frm.cmbSelect.SelectedValue.ToString()), 0, "", (int)frm.nudCustom.Value);
                    }
                }
                else
                {
                    MessageBox.Show(Langs.LanguageString.YouCanNotAddMoreThanOneGroupInGeneralHvac, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            // Devices with a non-zero location reach here, so the dialog's flag is false and there
            // is no group limit.
            frmACNewFunc frm2 = new frmACNewFunc(dev.locationId == 0);
            if (frm2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                acFuncContAdd(myFunc.getNumeric(frm2.cmbSelect.SelectedValue.ToString()), 0, "", (int)frm2.nudCustom.Value);
            }
        }

    }
}
