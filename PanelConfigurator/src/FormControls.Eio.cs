using System;
using System.Data;
using System.Windows.Forms;
using PanelConfigurator.Properties;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using MindFusion.Diagramming;
using PanelConfigurator.Langs;


namespace PanelConfigurator
{
    public partial class FormControls : Form
    {
        /// <summary>
        /// Rebuilds the address combos for the object type passed in and the function currently
        /// chosen in cmbEIOOutputFunc. It fills each combo with port names numbered 1 to the
        /// device's port count, sets its caption, makes it visible, moves it to a fixed form row,
        /// and selects its first entry. The icon control box is then placed on the row after the
        /// last row used. Nothing in this method hides a control, so a control shown by an earlier
        /// call keeps its visibility through this one.
        /// </summary>
        private void setEIOLabel(int selectedObject)
        {
            // The captions are cleared before any early return, so a device or function that
            // yields no layout leaves no caption from an earlier selection behind.
            lblEIOA1.Text = "";
            lblEIOA2.Text = "";
            lblEIOA3.Text = "";
            lblEIOA4.Text = "";

            // SelectedValue is null when fillEIOFunction produced an empty list or the combo is
            // not bound yet; there is then no function to lay out.
            if (cmbEIOOutputFunc.SelectedValue == null)
                return;

            int selectedEIOType = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());
            int deviceId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());

            // Both combos are parsed before this check, so the device combo must have a selected
            // value even when the device type is not EIO.
            if (this.selectedDeviceTypesId != (int)myDefs.uiDeviceType.EIO)
                return;

            //Get the amount of outputs it can controle
            int max_con = 0;

            //Look for the ioExtenderType
            myDefs.dbResidence.Open();
            // The connection is opened only for this one attribute read and closed right after.
            // The parsed Type is used both as the index into DeviceEIOMaxCon and, further down, to
            // decide whether the InternalDimmer entry is offered.
            int ioExtenderType = myFunc.getNumeric(myDefs.dbResidence.getDeviceAttribute(deviceId, "Type"));
            myDefs.dbResidence.Close();

            // max_con is the number of ports per kind that the device has. The guard matters
            // because every branch below sets SelectedIndex = 0, and that throws on a combo with
            // no items; with max_con of at least 1, each filled combo has at least one entry.
            max_con = myDefs.DeviceEIOMaxCon[ioExtenderType];
            if (max_con < 1)
                return;

            //Light, Socket
            switch (selectedObject)
            {
                // Light and LightDimmer objects share one layout; within it the function type
                // picks how many address rows are used.
                case (int)myDefs.uiObjectType.Light:
                case (int)myDefs.uiObjectType.LightDimmer:
                    //All the lights - Read only
                    switch (selectedEIOType)
                    {
                            // Plain and pulse outputs share one layout: a control address chosen
                            // from VIN ports and, where shown, a status address chosen from any
                            // port.
                            case (int)myDefs.eioOutputType.OUTPUT:
                            case (int)myDefs.eioOutputType.PULSE_OUTPUT:
                            //Normal Lights
                            if ((this.selectedControlTypesId == (int)myDefs.uiControlType.IconControl) || (this.selectedControlTypesId == (int)myDefs.uiControlType.lightDimmerControl) )
                            {
                                // Icon and dimmer control types get only the control address row
                                // (row 7), and the icon box moves up to row 8. cmbEIOA2 is still
                                // filled and set to its first item below, even though this branch
                                // does not place it.
                                lblEIOA1.Visible = true;
                                cmbEIOA1.Visible = true;

                                //The controladdress
                                lblEIOA1.Location = this.controlLabelRow7;
                                cmbEIOA1.Location = this.controlObjectRow7;

                                icbIconControl.Location = this.controlLabelRow8;
                            }
                            else
                            {
                                // Other control types get the control address on row 7, the status
                                // address on row 8 and the image reverse choice on row 9, which
                                // pushes the icon box down to row 10.
                                lblEIOA1.Visible = true;
                                lblEIOA2.Visible = true;
                                cmbEIOA1.Visible = true;
                                cmbEIOA2.Visible = true;

                                lblImageReverse.Visible = true;
                                cmbxIsImageReverse.Visible = true;

                                //The controladdress
                                lblEIOA1.Location = this.controlLabelRow7;
                                cmbEIOA1.Location = this.controlObjectRow7;
                                //The read address
                                lblEIOA2.Location = this.controlLabelRow8;
                                cmbEIOA2.Location = this.controlObjectRow8;
                                //The Image Reverse
                                lblImageReverse.Location = this.controlLabelRow9;
                                cmbxIsImageReverse.Location = this.controlObjectRow9;

                                icbIconControl.Location = this.controlLabelRow10; 
                            }

                            // The captions are set after the branch for both layouts, so lblEIOA2
                            // receives its text even when the branch above did not position it.
                            lblEIOA1.Text = "Control Address";
                            lblEIOA2.Text = "Control Status Address";

                            lblEIOA3.Text = "";
                            lblEIOA4.Text = "";

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();


                            // Example with max_con = 4: cmbEIOA1 gets VIN1..VIN4, and after the
                            // next two loops cmbEIOA2 holds OUTPUT1..4, INPUT1..4, VIN1..4, that
                            // is 12 items. OUTPUTn sits at index n-1, INPUTn at 4+n-1 and VINn at
                            // 8+n-1.
                            for (int i = 1; i <= max_con; i++)
                            {
                                //The normal 12 address
                                this.cmbEIOA1.Items.Add("VIN" + i.ToString());
                                //The read address
                                this.cmbEIOA2.Items.Add("OUTPUT" + i.ToString());
                            }
                            //Only in this case add the other input ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                // The INPUT ports are added in a separate loop so they follow
                                // every OUTPUT entry rather than alternating with them; the VIN
                                // loop repeats this for the last group.
                                this.cmbEIOA2.Items.Add("INPUT" + i.ToString());
                            }
                            //Only in this case add the other VINx ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA2.Items.Add("VIN" + i.ToString());
                            }

                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            // Both lists hold at least max_con items here, so index 0 is valid,
                            // and the first control and status ports become the defaults.
                            this.cmbEIOA2.SelectedIndex = 0;
                            break;

                        // With no output function only the status address is laid out. It goes on
                        // row 7 and the image reverse choice on row 8; cmbEIOA1 is filled and
                        // selected but not positioned in this case.
                        case (int)myDefs.eioOutputType.NONE:
                            lblEIOA2.Visible = true;
                            lblEIOA1.Text = "Control Address";
                            lblEIOA2.Text = "Control Status Address";
                            lblEIOA3.Text = "";
                            lblEIOA4.Text = "";
                            cmbEIOA2.Visible = true;

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();


                            // Same item order as the output case: VIN ports for cmbEIOA1, then
                            // OUTPUT, INPUT and VIN ports for cmbEIOA2.
                            for (int i = 1; i <= max_con; i++)
                            {
                                //The normal 12 address
                                this.cmbEIOA1.Items.Add("VIN" + i.ToString());
                                //The read address
                                this.cmbEIOA2.Items.Add("OUTPUT" + i.ToString());
                            }
                            //Only in this case add the other input ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA2.Items.Add("INPUT" + i.ToString());
                            }
                            //Only in this case add the other VINx ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA2.Items.Add("VIN" + i.ToString());
                            }

                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            this.cmbEIOA2.SelectedIndex = 0;

                            lblImageReverse.Visible = true;
                            cmbxIsImageReverse.Visible = true;

                            //The read address
                            lblEIOA2.Location = this.controlLabelRow7;
                            cmbEIOA2.Location = this.controlObjectRow7;

                            //The Image Reverse
                            lblImageReverse.Location = this.controlLabelRow8;
                            cmbxIsImageReverse.Location = this.controlObjectRow8;

                            // The icon box follows the image reverse row, so it lands on row 9.
                            icbIconControl.Location = this.controlLabelRow9;                            
                            break;

                        // Dimmed lights use three rows: a switching address from VIN ports, a
                        // value address and a status address, both chosen from DIMMER ports.
                        case (int)myDefs.eioOutputType.ANALOG_OUTPUT:
                           //Dimmer Lights
                            lblEIOA1.Visible = true;
                            lblEIOA2.Visible = true;
                            lblEIOA3.Visible = true;

                            lblEIOA1.Text = "Control Adress";
                            lblEIOA2.Text = "Value Address";
                            lblEIOA3.Text = "Control Status Address";
                            lblEIOA4.Text = "";

                            cmbEIOA1.Visible = true;
                            cmbEIOA2.Visible = true;
                            cmbEIOA3.Visible = true;

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();
                            cmbEIOA3.Items.Clear();

                            // Example with max_con = 4: cmbEIOA1 gets VIN1..VIN4, while cmbEIOA2
                            // and cmbEIOA3 each get DIMMER1..DIMMER4.
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA1.Items.Add("VIN" + i.ToString());


                                this.cmbEIOA2.Items.Add("DIMMER" + i.ToString());
                                this.cmbEIOA3.Items.Add("DIMMER" + i.ToString());
                            }
                            //The internal dimmer is only offered for this module type
                            if (ioExtenderType == (int)myDefs.uiDevicesList.Interlock_Control_Modul)
                            {
                                // The extra InternalDimmer entry is appended after all DIMMER
                                // ports, for example at index 4 when max_con is 4. It is added to
                                // both the value list and the status list, so eioSetDisplay can
                                // match a stored address mapped to that name.
                                this.cmbEIOA2.Items.Add("InternalDimmer");
                                this.cmbEIOA3.Items.Add("InternalDimmer");
                            }
                            
                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            this.cmbEIOA2.SelectedIndex = 0;
                            this.cmbEIOA3.SelectedIndex = 0;


                            //Set the Location of the Boxes
                            lblEIOA1.Location = this.controlLabelRow7;
                            cmbEIOA1.Location = this.controlObjectRow7;

                            lblEIOA2.Location = this.controlLabelRow8;
                            cmbEIOA2.Location = this.controlObjectRow8;

                            lblEIOA3.Location = this.controlLabelRow9;
                            cmbEIOA3.Location = this.controlObjectRow9;

                            icbIconControl.Location = this.controlLabelRow10; 
                            break;

                        // Timed dimming splits switching into separate ON and OFF addresses taken
                        // from VIN ports, followed by a value address and a status address taken
                        // from DIMMER ports. Together these use rows 7 to 10.
                        case (int)myDefs.eioOutputType.TIMED_ANALOG_OUTPUT:
                            //Timed Dimmer Lights
                            lblEIOA1.Visible = true;
                            lblEIOA2.Visible = true;
                            lblEIOA3.Visible = true;
                            lblEIOA4.Visible = true;

                            lblEIOA1.Text = "ON Address";
                            lblEIOA2.Text = "OFF Address";
                            lblEIOA3.Text = "Value Address";
                            lblEIOA4.Text = "Control Address Status";

                            cmbEIOA1.Visible = true;
                            cmbEIOA2.Visible = true;
                            cmbEIOA3.Visible = true;
                            cmbEIOA4.Visible = true;

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();
                            cmbEIOA3.Items.Clear();
                            cmbEIOA4.Items.Clear();

                            // Example with max_con = 2: cmbEIOA1 and cmbEIOA2 get VIN1, VIN2, and
                            // cmbEIOA3 and cmbEIOA4 get DIMMER1, DIMMER2.
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA1.Items.Add("VIN" + i.ToString());
                                this.cmbEIOA2.Items.Add("VIN" + i.ToString());


                                this.cmbEIOA3.Items.Add("DIMMER" + i.ToString());
                                this.cmbEIOA4.Items.Add("DIMMER" + i.ToString());
                            }
                            //The internal dimmer is only offered for this module type
                            if (ioExtenderType == (int)myDefs.uiDevicesList.Interlock_Control_Modul)
                            {
                                // As in the analog case, only this module type adds InternalDimmer
                                // as the last entry of the value and status lists.
                                this.cmbEIOA3.Items.Add("InternalDimmer");
                                this.cmbEIOA4.Items.Add("InternalDimmer");
                            }
                            
                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            this.cmbEIOA2.SelectedIndex = 0;
                            this.cmbEIOA3.SelectedIndex = 0;
                            this.cmbEIOA4.SelectedIndex = 0;

                            //Set the Location of the Boxes
                            lblEIOA1.Location = this.controlLabelRow7;
                            cmbEIOA1.Location = this.controlObjectRow7;

                            lblEIOA2.Location = this.controlLabelRow8;
                            cmbEIOA2.Location = this.controlObjectRow8;

                            lblEIOA3.Location = this.controlLabelRow9;
                            cmbEIOA3.Location = this.controlObjectRow9;

                            lblEIOA4.Location = this.controlLabelRow10;
                            cmbEIOA4.Location = this.controlObjectRow10;

                            // Four address rows end on row 10, so the icon box moves to row 11.
                            icbIconControl.Location = this.controlLabelRow11; 
                            break;
                        // Retriggered pulse outputs use the same two-row layout as plain outputs,
                        // but their control address list holds OUTPUT ports instead of VIN ports.
                        case (int)myDefs.eioOutputType.PULSE_OUTPUT_RETRIGGER:
                            //Retrigger Lights
                            if ((this.selectedControlTypesId == (int)myDefs.uiControlType.IconControl) || (this.selectedControlTypesId == (int)myDefs.uiControlType.lightDimmerControl) )
                            {
                                // Icon and dimmer control types show only the control address on
                                // row 7, with the icon box on row 8.
                                lblEIOA1.Visible = true;
                                cmbEIOA1.Visible = true;
                                lblEIOA1.Location = this.controlLabelRow7;
                                cmbEIOA1.Location = this.controlObjectRow7;
                              
                                icbIconControl.Location = this.controlLabelRow8;
                            }
                            else
                            {
                                // Other control types show control and status addresses on rows 7
                                // and 8 and the icon box on row 9. Unlike the plain output case,
                                // no image reverse row is placed here.
                                lblEIOA1.Visible = true;
                                lblEIOA2.Visible = true;
                                cmbEIOA1.Visible = true;
                                cmbEIOA2.Visible = true;

                                lblEIOA1.Visible = true;
                                lblEIOA2.Visible = true;
                                cmbEIOA1.Visible = true;
                                cmbEIOA2.Visible = true;


                                //The controladdress
                                lblEIOA1.Location = this.controlLabelRow7;
                                cmbEIOA1.Location = this.controlObjectRow7;
                                //The read address
                                lblEIOA2.Location = this.controlLabelRow8;
                                cmbEIOA2.Location = this.controlObjectRow8;

                                icbIconControl.Location = this.controlLabelRow9;
                               
                            }

                            lblEIOA1.Text = "Control Address";
                            lblEIOA2.Text = "Control Status Address";
                            lblEIOA3.Text = "";
                            lblEIOA4.Text = "";

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();

                            // Example with max_con = 3: cmbEIOA1 gets OUTPUT1..OUTPUT3, and
                            // cmbEIOA2 gets OUTPUT1..3, INPUT1..3 and VIN1..3 through the
                            // following loops.
                            for (int i = 1; i <= max_con; i++)
                            {
                                //The normal 12 address
                                this.cmbEIOA1.Items.Add("OUTPUT" + i.ToString());
                                //The read address
                                this.cmbEIOA2.Items.Add("OUTPUT" + i.ToString());
                            }
                            //Only in this case add the other input ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA2.Items.Add("INPUT" + i.ToString());
                            }
                            //Only in this case add the other VINx ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA2.Items.Add("VIN" + i.ToString());
                            }

                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            this.cmbEIOA2.SelectedIndex = 0;
                            break;
                    }
                    // Ends the Light/LightDimmer case. A function type with no matching inner case
                    // leaves the combos as they were, apart from the captions cleared at the
                    // start.
                    break;

                // Cover and Fan objects share the relay-based layouts, which begin one row higher
                // (row 6) than the light layouts.
                case (int)myDefs.uiObjectType.Cover:
                case (int)myDefs.uiObjectType.Fan:

                        switch (selectedEIOType)
                        {
                            // Both relay variants use separate up and down addresses from VIN
                            // ports and separate up and down status addresses from OUTPUT ports
                            // only.
                            case (int)myDefs.eioOutputType.INTERNAL_TIMED_3_5_RELAIS:
                            case (int)myDefs.eioOutputType.INTERNAL_TIMED_4_RELAIS:
                            //Cover
                            lblEIOA1.Visible = true;
                            lblEIOA2.Visible = true;
                            lblEIOA3.Visible = true;
                            lblEIOA4.Visible = true;

                            lblEIOA1.Text = "Up Address";
                            lblEIOA2.Text = "Down Address";
                            lblEIOA3.Text = "Up Status Address";
                            lblEIOA4.Text = "Down Status Address";

                            cmbEIOA1.Visible = true;
                            cmbEIOA2.Visible = true;
                            cmbEIOA3.Visible = true;
                            cmbEIOA4.Visible = true;

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();
                            cmbEIOA3.Items.Clear();
                            cmbEIOA4.Items.Clear();

                            // Example with max_con = 4: cmbEIOA1 and cmbEIOA2 each get VIN1..VIN4,
                            // and cmbEIOA3 and cmbEIOA4 each get OUTPUT1..OUTPUT4.
                            for (int i = 1; i <= max_con; i++)
                            {
                                //The normal 12 address
                                this.cmbEIOA1.Items.Add("VIN" + i.ToString());
                                this.cmbEIOA2.Items.Add("VIN" + i.ToString());
                                //The read address
                                this.cmbEIOA3.Items.Add("OUTPUT" + i.ToString());
                                this.cmbEIOA4.Items.Add("OUTPUT" + i.ToString());
                            }

                            //Up- Down & State -Address
                            lblEIOA1.Location = this.controlLabelRow6;
                            cmbEIOA1.Location = this.controlObjectRow6;
                            lblEIOA2.Location = this.controlLabelRow7;
                            cmbEIOA2.Location = this.controlObjectRow7;
                            lblEIOA3.Location = this.controlLabelRow8;
                            cmbEIOA3.Location = this.controlObjectRow8;
                            lblEIOA4.Location = this.controlLabelRow9;
                            cmbEIOA4.Location = this.controlObjectRow9;
                            icbIconControl.Location = this.controlLabelRow10;

                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            this.cmbEIOA2.SelectedIndex = 0;
                            this.cmbEIOA3.SelectedIndex = 0;
                            this.cmbEIOA4.SelectedIndex = 0;
                            break;

                        // Same layout as the relay cases above, but the status lists also offer
                        // INPUT and VIN ports. A stored status address of INPUTn is therefore
                        // found by eioSetDisplay only for this function.
                        case (int)myDefs.eioOutputType.INTERNAL_TIMED_3_5_RELAIS_WITH_INPUTS:
                            //Cover
                            lblEIOA1.Visible = true;
                            lblEIOA2.Visible = true;
                            lblEIOA3.Visible = true;
                            lblEIOA4.Visible = true;

                            lblEIOA1.Text = "Up Address";
                            lblEIOA2.Text = "Down Address";
                            lblEIOA3.Text = "Up Status Address";
                            lblEIOA4.Text = "Down Status Address";

                            cmbEIOA1.Visible = true;
                            cmbEIOA2.Visible = true;
                            cmbEIOA3.Visible = true;
                            cmbEIOA4.Visible = true;

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();
                            cmbEIOA3.Items.Clear();
                            cmbEIOA4.Items.Clear();

                            for (int i = 1; i <= max_con; i++)
                            {
                                //The normal 12 address
                                this.cmbEIOA1.Items.Add("VIN" + i.ToString());
                                this.cmbEIOA2.Items.Add("VIN" + i.ToString());
                                //The read address
                                this.cmbEIOA3.Items.Add("OUTPUT" + i.ToString());
                                this.cmbEIOA4.Items.Add("OUTPUT" + i.ToString());
                            }

                            //Only in this case add the other input ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                // Example with max_con = 2: after all three loops, the up and down
                                // status lists each read OUTPUT1, OUTPUT2, INPUT1, INPUT2, VIN1,
                                // VIN2.
                                this.cmbEIOA3.Items.Add("INPUT" + i.ToString());
                                this.cmbEIOA4.Items.Add("INPUT" + i.ToString());
                            }
                            //Only in this case add the other VINx ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA3.Items.Add("VIN" + i.ToString());
                                this.cmbEIOA4.Items.Add("VIN" + i.ToString());
                            }

                            //Up- Down & State -Address
                            lblEIOA1.Location = this.controlLabelRow6;
                            cmbEIOA1.Location = this.controlObjectRow6;
                            lblEIOA2.Location = this.controlLabelRow7;
                            cmbEIOA2.Location = this.controlObjectRow7;
                            lblEIOA3.Location = this.controlLabelRow8;
                            cmbEIOA3.Location = this.controlObjectRow8;
                            lblEIOA4.Location = this.controlLabelRow9;
                            cmbEIOA4.Location = this.controlObjectRow9;
                            icbIconControl.Location = this.controlLabelRow10;

                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            this.cmbEIOA2.SelectedIndex = 0;
                            this.cmbEIOA3.SelectedIndex = 0;
                            this.cmbEIOA4.SelectedIndex = 0;
                            break;

                        // The three-relay variant uses one shared up/down address from VIN ports
                        // and two status addresses that can be chosen from OUTPUT, INPUT or VIN
                        // ports.
                        case (int)myDefs.eioOutputType.INTERNAL_TIMED_3_RELAIS:
                            //**** Window 
                            lblEIOA1.Visible = true;
                            lblEIOA2.Visible = true;
                            lblEIOA3.Visible = true;

                            lblEIOA1.Text = "Up/Down Address";
                            lblEIOA2.Text = "Up Status Addres";
                            lblEIOA3.Text = "Down Status Address";
                            lblEIOA4.Text = "";

                            cmbEIOA1.Visible = true;
                            cmbEIOA2.Visible = true;
                            cmbEIOA3.Visible = true;

                            cmbEIOA1.Items.Clear();
                            cmbEIOA2.Items.Clear();
                            cmbEIOA3.Items.Clear();

                            // Example with max_con = 2: cmbEIOA1 gets VIN1, VIN2, and cmbEIOA2 and
                            // cmbEIOA3 each end as OUTPUT1, OUTPUT2, INPUT1, INPUT2, VIN1, VIN2.
                            for (int i = 1; i <= max_con; i++)
                            {
                                //The normal 12 address
                                this.cmbEIOA1.Items.Add("VIN" + i.ToString());
                                //The read address
                                this.cmbEIOA2.Items.Add("OUTPUT" + i.ToString());
                                this.cmbEIOA3.Items.Add("OUTPUT" + i.ToString());
                            }
                            //Only in this case add the other input ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA2.Items.Add("INPUT" + i.ToString());
                                this.cmbEIOA3.Items.Add("INPUT" + i.ToString());
                            }
                            //Only in this case add the other VINx ports
                            for (int i = 1; i <= max_con; i++)
                            {
                                this.cmbEIOA2.Items.Add("VIN" + i.ToString());
                                this.cmbEIOA3.Items.Add("VIN" + i.ToString());
                            }

                            //Up- & Standby -Adresse
                            lblEIOA1.Location = this.controlLabelRow6;
                            // Three address rows occupy rows 6 to 8, so the icon box moves to row
                            // 9; cmbEIOA4 is neither filled nor positioned for this function.
                            cmbEIOA1.Location = this.controlObjectRow6;
                            lblEIOA2.Location = this.controlLabelRow7;
                            cmbEIOA2.Location = this.controlObjectRow7;
                            lblEIOA3.Location = this.controlLabelRow8;
                            cmbEIOA3.Location = this.controlObjectRow8;
                            icbIconControl.Location = this.controlLabelRow9;

                            //Select the first item on the item list
                            this.cmbEIOA1.SelectedIndex = 0;
                            this.cmbEIOA2.SelectedIndex = 0;
                            this.cmbEIOA3.SelectedIndex = 0;
                            break;
                    }
                // Any other object type falls through both switches, so only the captions cleared
                // at the start change.
                break;
            }
        }





        /// <summary>
        /// Binds cmbEIODevices to the EIO devices stored in the residence database. A placeholder
        /// row with Id 0 is put first, so a value of 0 means no device is chosen.
        /// </summary>
        private void fillEIODevices()
        {
            try
            {
                // Only devices with no parent (ParentId null or 0) whose DeviceType equals the EIO
                // type are listed. The type number is built into the query text from the enum
                // value.
                string query = "select Id, Name from Devices  WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=" + ((int)myDefs.uiDeviceType.EIO).ToString() + "";
                DataTable dt = myDefs.dbResidence.dtfill(query);

                // The placeholder row is inserted at index 0 so that it appears before every
                // device row; column 0 is Id and column 1 is Name, matching the order of the
                // select list.
                DataRow dtrow = dt.NewRow();
                dtrow[0] = 0;
                dtrow[1] = myFunc._("Choose");

                dt.Rows.InsertAt(dtrow, 0);

                try
                {
                    // ValueMember and DisplayMember are set before DataSource so the combo binds
                    // with the intended columns, and SelectedIndex 0 then selects the placeholder.
                    this.cmbEIODevices.ValueMember = "Id";
                    this.cmbEIODevices.DisplayMember = "Name";
                    this.cmbEIODevices.DataSource = dt;
                    this.cmbEIODevices.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    // The inner handler reports errors from binding the combo, keeping them apart
                    // from errors that come from running the query.
                    MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingEIODEvicesErrorMessage)
                        + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The outer handler covers a failing query or table fill; in that case the combo
                // keeps its previous items.
                MessageBox.Show(myFunc._(LanguageString.CouldNotAccessEIODevicesErrorMEssage)
                    + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the list of output functions allowed for the current object and control type,
        /// then binds it to cmbEIOOutputFunc with the integer key as the value. The list comes from
        /// filtering myDefs.listEIOFunctionType, so entries keep that list's order rather than the
        /// order written in each filter. When the combination matches no case, the list stays empty
        /// and nothing is selected.
        /// </summary>
        private void fillEIOFunction()
        {
            List<KeyValuePair<int, string>> eioFunctionList = new List<KeyValuePair<int, string>>();

            switch (this.selectedObjectTypesId)
            {
                case (int)myDefs.uiObjectType.Light:
                    switch (this.selectedControlTypesId)
                    {
                        //For just normal Lights
                        case (int)myDefs.uiControlType.lightControl:
                            // Plain light controls may switch, pulse or retrigger; these three
                            // keys correspond to the layouts in setEIOLabel that show a control
                            // address and a status address.
                            eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT_RETRIGGER));
                            break;

                        //For Lightdimmer
                        case (int)myDefs.uiControlType.lightDimmerControl:
                            // Dimmer controls on a Light object are offered only the two analog
                            // functions, which map to the three-row and four-row dimmer layouts.
                            eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.ANALOG_OUTPUT
                                || x.Key == (int)myDefs.eioOutputType.TIMED_ANALOG_OUTPUT));
                            break;

                        //For IconControl myDefs.uiControlType.IconControl
                        case (int)myDefs.uiControlType.IconControl:
                            eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT_RETRIGGER));
                            break;
                        
                        //For Centerdetection
                       case (int)myDefs.uiControlType.Manual:
                            // Manual control offers only NONE and hides the function selector and
                            // its label, because there is no function left to choose. setEIOLabel
                            // then lays out only the status address.
                            eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.NONE));
                            this.cmbEIOOutputFunc.Visible = false;
                            this.lblOutputTypes.Visible = false;
                            break;

                    }
                    break;

                case (int)myDefs.uiObjectType.Cover:
                case (int)myDefs.uiObjectType.Fan:
                    // Covers and fans get the four relay functions. setEIOLabel has a layout for
                    // each one: one shared layout for 3_5 and 4 relays, and separate layouts for
                    // the variant with inputs and for 3 relays.
                    eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.INTERNAL_TIMED_3_RELAIS || x.Key == (int)myDefs.eioOutputType.INTERNAL_TIMED_3_5_RELAIS ||
                        x.Key == (int)myDefs.eioOutputType.INTERNAL_TIMED_3_5_RELAIS_WITH_INPUTS || x.Key == (int)myDefs.eioOutputType.INTERNAL_TIMED_4_RELAIS));
                    break;
                // For LightDimmer objects, both light and dimmer control types are offered the
                // switching functions, and IconControl gets only NONE with the selector hidden.
                case (int)myDefs.uiObjectType.LightDimmer:
                    switch (this.selectedControlTypesId)
                    {
                        case (int)myDefs.uiControlType.lightControl:
                            eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT_RETRIGGER));
                            break;

                        case (int)myDefs.uiControlType.lightDimmerControl:
                            eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT || x.Key == (int)myDefs.eioOutputType.PULSE_OUTPUT_RETRIGGER));
                            break;

                        case (int)myDefs.uiControlType.IconControl:
                            eioFunctionList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == (int)myDefs.eioOutputType.NONE));
                            this.cmbEIOOutputFunc.Visible = false;
                            this.lblOutputTypes.Visible = false;
                            break;
                    }
                    break;
               
            }

            // Clearing DataSource first unbinds the previous list before the new one is assigned.
            // ValueMember and DisplayMember are then set to the KeyValuePair properties Key and
            // Value.
            this.cmbEIOOutputFunc.DataSource = null; // Reseting the data source of the combobox
            this.cmbEIOOutputFunc.DataSource = eioFunctionList;
            this.cmbEIOOutputFunc.ValueMember = "Key";
            this.cmbEIOOutputFunc.DisplayMember = "Value";

            // SelectedIndex 0 would throw on an empty list, so a combination without functions
            // leaves the combo with no selection.
            if (eioFunctionList.Count > 0)
            {
                this.cmbEIOOutputFunc.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Restores a saved EIO configuration into the form. It refills the function list, selects
        /// the stored function, then selects each stored address in its combo by matching the text
        /// exactly. The function type decides which parameters are used: for example, ANALOG_OUTPUT
        /// uses setAddress1, setAddress2 and readAddress2, while readAddress1 and setAddress3 are
        /// ignored. An address not found among a combo's items gives IndexOf -1, which leaves that
        /// combo with no selection.
        /// </summary>
        private void eioSetDisplay(string setAddress1, string setAddress2, string setAddress3, string readAddress1, string readAddress2, string eioOutputType)
        {
            // The function list must be rebuilt first because it depends on the current object and
            // control type, and the stored function can only be selected once it is in the list.
            fillEIOFunction();

            int myEIOOutputIndex = myFunc.getNumeric(eioOutputType);
            // The value is set as an int because ValueMember is the integer Key; a matching key
            // selects that function in the combo.
            cmbEIOOutputFunc.SelectedValue = myFunc.getNumeric(eioOutputType);

            //Normaly i'm using the internalDimmer internal ->not for external (can be changed if we need or if it's a problem to the diaplay) 
            //-> external port means here (transfer to diplay) just DIMMER13 is defnied also
            if (setAddress2 == "DIMMER13")
                setAddress2 = "InternalDimmer";
            // Together with the check above and the one below, a stored DIMMER13 in setAddress2,
            // setAddress3 or readAddress2 is renamed to InternalDimmer, the text setEIOLabel puts
            // in the dimmer lists. setAddress1 and readAddress1 are left unchanged.
            if (setAddress3 == "DIMMER13")
                setAddress3 = "InternalDimmer";
            if (readAddress2 == "DIMMER13")
                readAddress2 = "InternalDimmer";
            
            // The branch is chosen by the stored function type parsed from the argument, not by
            // whatever cmbEIOOutputFunc currently shows.
            switch (this.selectedObjectTypesId)
            {
                case (int)myDefs.uiObjectType.Light:
                case (int)myDefs.uiObjectType.LightDimmer:
                    switch (myEIOOutputIndex)
                    {
                        //Normal IO
                        case (int)myDefs.eioOutputType.OUTPUT:
                        case (int)myDefs.eioOutputType.PULSE_OUTPUT:
                        case (int)myDefs.eioOutputType.PULSE_OUTPUT_RETRIGGER:
                            // For the switching functions, cmbEIOA1 holds the control address and
                            // cmbEIOA2 the status address. Example with max_con = 4: readAddress1
                            // "INPUT2" gives index 5 (four OUTPUT entries, then INPUT1, INPUT2).
                            this.cmbEIOA1.SelectedIndex = this.cmbEIOA1.Items.IndexOf(setAddress1); //Output, Socket
                            this.cmbEIOA2.SelectedIndex = this.cmbEIOA2.Items.IndexOf(readAddress1); //Input, Socket
                            break;

                        //Dimmer Lights etc..
                        case (int)myDefs.eioOutputType.ANALOG_OUTPUT:
                            // The status address for dimmers comes from readAddress2 and goes into
                            // cmbEIOA3; readAddress1 is not used in this layout.
                            this.cmbEIOA1.SelectedIndex = this.cmbEIOA1.Items.IndexOf(setAddress1); //DimmerControlPort,DimmerWhiteControlPort, Heating
                            this.cmbEIOA2.SelectedIndex = this.cmbEIOA2.Items.IndexOf(setAddress2); //DimmerPort, DimmerWhitePort
                            this.cmbEIOA3.SelectedIndex = this.cmbEIOA3.Items.IndexOf(readAddress2); //Input, DimmerWhite
                            break;
                        //Ported from Display ~= Not used on the actuell Display
                        case (int)myDefs.eioOutputType.TIMED_ANALOG_OUTPUT:
                            // This is the only case that uses setAddress3: ON and OFF go into the
                            // first two combos, the value address into the third, and the status
                            // into the fourth.
                            this.cmbEIOA1.SelectedIndex = this.cmbEIOA1.Items.IndexOf(setAddress1); //DimmerControlPort (ON), Heating
                            this.cmbEIOA2.SelectedIndex = this.cmbEIOA2.Items.IndexOf(setAddress2); //DimmerControlPort (OFF), Heating
                            this.cmbEIOA3.SelectedIndex = this.cmbEIOA3.Items.IndexOf(setAddress3); //DimmerPort
                            this.cmbEIOA4.SelectedIndex = this.cmbEIOA4.Items.IndexOf(readAddress2); //Input, DimmerWhite
                            break;

                        //Only the status address
                        default:
                            // Any other function, such as NONE, restores only the status address
                            // from readAddress1, which matches the single row setEIOLabel shows
                            // for NONE.
                            this.cmbEIOA2.SelectedIndex = this.cmbEIOA2.Items.IndexOf(readAddress1);
                            break;
                    }
                    break;

                case (int)myDefs.uiObjectType.Cover:
                case (int)myDefs.uiObjectType.Fan:
                    switch (myEIOOutputIndex)
                    {
                        //Cover Timed (3-5 Relays, as we don't have a way to not handle inputs)
                        case (int)myDefs.eioOutputType.INTERNAL_TIMED_3_5_RELAIS_WITH_INPUTS:
                        case (int)myDefs.eioOutputType.INTERNAL_TIMED_3_5_RELAIS:
                        case (int)myDefs.eioOutputType.INTERNAL_TIMED_4_RELAIS:
                            // All three relay variants map the four parameters in the same order:
                            // up, down, up status, down status. INPUT or VIN status strings are
                            // found only when the with-inputs items were built.
                            this.cmbEIOA1.SelectedIndex = this.cmbEIOA1.Items.IndexOf(setAddress1); //UP Output
                            this.cmbEIOA2.SelectedIndex = this.cmbEIOA2.Items.IndexOf(setAddress2); //DOWN Output
                            this.cmbEIOA3.SelectedIndex = this.cmbEIOA3.Items.IndexOf(readAddress1);//"OUTPUT" + i.ToString()
                            this.cmbEIOA4.SelectedIndex = this.cmbEIOA4.Items.IndexOf(readAddress2); //"OUTPUT" + i.ToString() or INPUT or VIN
                            break;

                        //Cover Timed (3 Relays)
                        case (int)myDefs.eioOutputType.INTERNAL_TIMED_3_RELAIS:
                            //**** Window 
                            this.cmbEIOA1.SelectedIndex = this.cmbEIOA1.Items.IndexOf(setAddress1); //Up & Down Output
                            // The three-relay layout has a single up/down address, so both status
                            // addresses move up one combo compared with the four-address layouts,
                            // and setAddress2 is not used.
                            this.cmbEIOA2.SelectedIndex = this.cmbEIOA2.Items.IndexOf(readAddress1); //UP
                            this.cmbEIOA3.SelectedIndex = this.cmbEIOA3.Items.IndexOf(readAddress2); //Down
                            break;

                    }
                    break;
            }
        }
    }
}
