/*
 * Rebuilds the control-editing panel so it shows only the fields that fit the object type, device
 * type and control type held in the form's selectedObjectTypesId, selectedDeviceTypesId and
 * selectedControlTypesId fields. The method first shows and places the four common rows, then
 * hides every type-specific label, box, combo and button. After that a nested switch (object type,
 * then device type, then control type) shows, captions, places and sizes the subset that the
 * chosen combination needs. Positions come from shared row fields: each label sits at a
 * controlLabelRowN and its input at the matching controlObjectRowN, while address buttons use a
 * separate controlbtnRowN column. Captions come from LanguageString, and a few fixed strings are
 * passed through myFunc._.
 */
using MindFusion.Common;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public partial class FormControls
    {
        /// <summary>
        /// Takes no parameters and returns nothing; its only effects are on the Visible, Location,
        /// Size and Text of the form's controls and on the climate combo's selection. The three
        /// selection fields are read once through the switches, so callers must update them before
        /// calling. Calling it again with the same ids gives the same visibility and positions,
        /// because visibility is reset at the start. Size and caption values are not reset, though,
        /// and stay as the last branch left them.
        /// </summary>
        private void editLabelName()
        {
            // Set only in the EV branches, to 74 pixels below the Y of the row that holds
            // icbIconControl. For example, Lighting EV Switch puts the icon at row 8, so the value
            // is controlLabelRow8.Y + 74. The IO, EIO, URL and Climate branches never assign it.
            // Because it is a local variable, the value is gone when the method returns.
            int tempItemVisibleRow;

            // Rows 1 to 4 hold name, device type, control type and view order for every object
            // type. The Curtain and Blind IO and EIO branches and the Climate branch later hide or
            // move some of these rows.
            lblName.Visible = true;
            txtControlsName.Visible = true;
            lblDeviceType.Visible = true;
            cbControlsDeviceTypes.Visible = true;
            lblControlsControlTypes.Visible = true;
            cbControlsControlTypes.Visible = true;
            lblViewOrder.Visible = true;
            txtControlsViewOrder.Visible = true;

            // Each label and its input share a row number, so the label column and the input
            // column line up. Most type-specific branches continue the numbering from row 5.
            lblName.Location = controlLabelRow1;
            txtControlsName.Location = controlObjectRow1;
            lblDeviceType.Location = controlLabelRow2;
            cbControlsDeviceTypes.Location = controlObjectRow2;
            lblControlsControlTypes.Location = controlLabelRow3;
            cbControlsControlTypes.Location = controlObjectRow3;
            lblViewOrder.Location = controlLabelRow4;
            txtControlsViewOrder.Location = controlObjectRow4;
            // These defaults are written on every call, whatever the type. A value typed earlier
            // into either box is replaced each time the layout is rebuilt, even though both boxes
            // are hidden further down.
            txtActiveValue1.Text = "01";
            txtPassiveValue1.Text = "00";

            

            // Every branch below only switches controls on, so this block must first hide
            // everything type-specific. Otherwise fields from the previously selected type would
            // stay on screen. A control added to any branch must also be hidden here. Only
            // visibility is reset: Size, Location and Text keep whatever the last layout assigned.
            lblControlsControlTypes.Visible = true;
            cbControlsControlTypes.Visible = true;
            lblSetAddress1.Visible = false;
            lblSetAddress2.Visible = false;
            lblReadAdress1.Visible = false;
            lblReadAdress2.Visible = false;
            txtSetAddress1.Visible = false;
            txtSetAddress2.Visible = false;
            txtReadAdress1.Visible = false;
            txtReadAdress2.Visible = false;
            txtReadValue.Visible = false;
            cmbReadValue.Visible = false;
            lblReadValue.Visible = false;
            lblImageReverse.Visible = false;
            cmbxIsImageReverse.Visible = false;
            lblIOReverseTime.Visible = false;
            cBoxIOReverseTime.Visible = false;
            // The EIO branches later show only the device combo and the output-function combo with
            // their labels. The A1 to A4 labels and combos are never made visible in this method.
            lblEioDevices.Visible = false;
            lblEIOA1.Visible = false;
            lblEIOA2.Visible = false; 
            lblEIOA3.Visible = false;
            lblEIOA4.Visible = false;
            lblOutputTypes.Visible = false;

            // The EIO combos are hidden together with their labels above, so a layout change never
            // leaves an EIO input without its caption.
            cmbEIODevices.Visible = false;
            cmbEIOA1.Visible = false;
            cmbEIOA2.Visible = false;
            cmbEIOA3.Visible = false;
            cmbEIOA4.Visible = false;
            cmbEIOOutputFunc.Visible = false;

            // The climate combo and the active and passive value controls are hidden for every
            // type. The Climate branch makes only the climate combo visible again, together with
            // its own labels.
            cmbClimateType.Visible = false;
            cmbActiveValue1.Visible = false;
            cmbPassiveValue1.Visible = false;
            txtActiveValue1.Visible = false;
            lblActiveValue1.Visible = false;
            txtPassiveValue1.Visible = false;
            lblPassiveValue1.Visible = false;
            lblCopyClimate.Visible = false;
            lblMainItemVisible.Visible = false;
            cbMainItemVisible.Visible = false;

            // For IO devices these combos take the place of the free-text set and read address
            // boxes. Both groups start hidden, so only the group that matches the device type
            // reappears.
            cmbIOSetAdres1.Visible = false;
            lblIOSetAdres1.Visible = false;

            cmbIOReadAdres1.Visible = false;
            lblIOReadAdres1.Visible = false;

            // The URL branch later shows only the security label and checkbox. The user name and
            // password label and box stay hidden for every combination handled here.
            lblControlUrlPassword.Visible = false;
            lblControlUrlSecurity.Visible = false;
            lblControlUrlUserName.Visible = false;

            txtControlUrlPassword.Visible = false;
            chkControlUrlSecurity.Visible = false;
            txtControlUrlUserName.Visible = false;

            // These ten label and input pairs are shown together only by the Curtain and Blind IO
            // branches, which spread them over rows 4 to 13.
            lblIOCurtainShutterDelayTime.Visible = false;
            lblIOCurtainShutterDownActiveValue.Visible = false;
            lblIOCurtainShutterDownPassiveValue.Visible = false;
            lblIOCurtainShutterUpActiveValue.Visible = false;
            lblIOCurtainShutterUpPassiveValue.Visible = false;
            lblIODownAddress.Visible = false;
            lblIODownStatusAddress.Visible = false;
            lblIOUpStatusAddress.Visible = false;
            lblIOUpAddress.Visible = false;
            lblReverseSwitchTime.Visible = false;

            cmbIOCuratinShutterDownAddress.Visible = false;
            cmbIOCuratinShutterDownAddressStatus.Visible = false;
            cmbIOCuratinShutterUpAddress.Visible = false;
            cmbIOCuratinShutterUpAddressStatus.Visible = false;
            cmbIOCurtainShutterDelayTime.Visible = false;
            cmbIOCurtainShutterDownActiveValue.Visible = false;
            cmbIOCurtainShutterDownPassiveValue.Visible = false;
            cmbIOCurtainShutterUpActiveValue.Visible = false;
            cmbIOCurtainShutterUpPassiveValue.Visible = false;
            txtReverseSwitchTime.Visible = false;


            // The address buttons use their own column, numbered independently of the field rows.
            // For example, Lighting EV Analog Scene puts buttons at button rows 1 to 4 while its
            // fields sit in rows 5 to 8.
            btnOnOffAddress.Visible = false;
            btnOnOffAddressStatus.Visible = false;
            btnMoveAddress.Visible = false;
            btnStopAddress.Visible = false;
            btnValueAddressEsf.Visible = false;
            btnValueAddresStatus.Visible = false;


            // If any of the three ids has no matching case, nothing more is shown: only rows 1 to
            // 4 stay visible, and icbIconControl keeps its previous location. The cases marked NA
            // break straight away and give the same result.
            switch (selectedObjectTypesId)
            {
                case 1://Lighting
                    // The same four shared labels get different captions for each object type.
                    // They are set here, before the device switch, so the captions apply to every
                    // Lighting branch. The two value captions are fixed strings; the on/off
                    // captions come from LanguageString.
                    lblSetAddress1.Text = LanguageString.On_OffAddress;
                    lblSetAddress2.Text = "Value Address";
                    lblReadAdress1.Text = LanguageString.On_OffStatusAddress;
                    lblReadAdress2.Text = "Value Status Address";
                    // The group box title joins two myFunc._ results with " -> ". Every
                    // object-type case rebuilds this title, so a title from an earlier selection
                    // never remains.
                    groupBoxLv.Text = myFunc._("SMART HOME") + " -> " + myFunc._("LIGHTING");
                    switch (selectedDeviceTypesId)
                    {
                        case 1://EV
                            switch (selectedControlTypesId)
                            {
                                // Lighting EV Switch layout: rows 1 to 4 are common, row 5 holds
                                // the set address, row 6 the read address, row 7 the image-reverse
                                // combo and row 8 the icon. The on/off and on/off-status buttons
                                // go to button rows 1 and 2.
                                case 1://Switch
                                       //Set Address
                                    lblSetAddress1.Visible = true;
                                    //Read Address
                                    lblReadAdress1.Visible = true;
                                    //Set txt
                                    txtSetAddress1.Visible = true;
                                    //Read txt
                                    txtReadAdress1.Visible = true;

                                    //Image Name 
                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;
                                    btnOnOffAddress.Visible = true;
                                    btnOnOffAddressStatus.Visible = true;


                                    btnOnOffAddress.Location = controlbtnRow1;
                                    btnOnOffAddressStatus.Location = controlbtnRow2;

                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblReadAdress1.Location = controlLabelRow6;
                                    txtReadAdress1.Location = controlObjectRow6;

                                    lblImageReverse.Location = controlLabelRow7;
                                    cmbxIsImageReverse.Location = controlObjectRow7;

                                    icbIconControl.Location = controlLabelRow8;

                                    // Both boxes are set back to controlsize1 here, which undoes
                                    // the wider 175 by 22 size that the URL branch gives
                                    // txtSetAddress1. The hide-all block does not reset sizes, so
                                    // this assignment does.
                                    txtSetAddress1.Size = controlsize1;
                                    txtReadAdress1.Size = controlsize1;
                                    tempItemVisibleRow = controlLabelRow8.Y + 74;
                                    break;

                                // Analog Scene interleaves two set and read pairs: row 5 holds set
                                // address 1, row 6 read address 1, row 7 set address 2 and row 8
                                // read address 2, with the icon in row 9. All four address buttons
                                // are shown, at button rows 1 to 4.
                                case 2://Analog Scene
                                       //Set Address
                                    lblSetAddress1.Visible = true;
                                    lblSetAddress2.Visible = true;
                                    //Read Address
                                    lblReadAdress1.Visible = true;
                                    lblReadAdress2.Visible = true;
                                    //Set txt
                                    txtSetAddress1.Visible = true;
                                    txtSetAddress2.Visible = true;
                                    //Read txt
                                    txtReadAdress1.Visible = true;
                                    txtReadAdress2.Visible = true;

                                    btnOnOffAddress.Visible = true;
                                    btnOnOffAddressStatus.Visible = true;
                                    btnValueAddressEsf.Visible = true;
                                    btnValueAddresStatus.Visible = true;



                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblReadAdress1.Location = controlLabelRow6;
                                    txtReadAdress1.Location = controlObjectRow6;

                                    lblSetAddress2.Location = controlLabelRow7;
                                    txtSetAddress2.Location = controlObjectRow7;

                                    lblReadAdress2.Location = controlLabelRow8;
                                    txtReadAdress2.Location = controlObjectRow8;

                                    icbIconControl.Location = controlLabelRow9;

                                    btnOnOffAddress.Location = controlbtnRow1;
                                    btnOnOffAddressStatus.Location = controlbtnRow2;
                                    btnValueAddressEsf.Location = controlbtnRow3;
                                    btnValueAddresStatus.Location = controlbtnRow4;

                                    // Only the second pair is resized in this case. txtSetAddress1
                                    // and txtReadAdress1 keep whatever size the previous layout
                                    // gave them.
                                    txtSetAddress2.Size = controlsize1;
                                    txtReadAdress2.Size = controlsize1;
                                    tempItemVisibleRow = controlLabelRow9.Y + 74;
                                    break;

                                // Lighting EV Level has one set address in row 5 and reads back
                                // through the txtReadValue box in row 6, with no read address box,
                                // and puts the icon in row 7. No size is assigned here, so
                                // txtSetAddress1 keeps its last size, which is 175 by 22 if the
                                // URL layout ran before.
                                case 3://Level
                                       //Set Address
                                    lblSetAddress1.Visible = true;
                                    

                                    txtSetAddress1.Visible = true;
                                    txtReadValue.Visible = true;

                                    lblReadValue.Visible = true;

                                    btnOnOffAddress.Visible = true;

                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblReadValue.Location = controlLabelRow6;
                                    txtReadValue.Location = controlObjectRow6;

                                    icbIconControl.Location = controlLabelRow7;

                                    btnOnOffAddress.Location = controlbtnRow1;

                                    tempItemVisibleRow = controlLabelRow7.Y + 74;
                                    break;

                                // Status is the read-only variant: there is no set address, the
                                // read address is in row 5, image reverse in row 6 and the icon in
                                // row 7. Its status button goes to button row 1, not button row 2
                                // as in Switch.
                                case 4:// Status
                                    lblReadAdress1.Visible = true;

                                    //Read txt
                                    txtReadAdress1.Visible = true;

                                    //Image Name 
                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;
                                    btnOnOffAddressStatus.Visible = true;

                                    lblReadAdress1.Location = controlLabelRow5;
                                    txtReadAdress1.Location = controlObjectRow5;

                                    lblImageReverse.Location = controlLabelRow6;
                                    cmbxIsImageReverse.Location = controlObjectRow6;

                                    icbIconControl.Location = controlLabelRow7;

                                    btnOnOffAddressStatus.Location = controlbtnRow1;

                                    tempItemVisibleRow = controlLabelRow7.Y + 74;
                                    break;
                            }
                            break;

                        // The IO variants use the cmbIOSetAdres1 and cmbIOReadAdres1 combos in
                        // place of text boxes and add the reverse-time row. They show no address
                        // buttons and leave tempItemVisibleRow unassigned.
                        case 2://IO
                            switch (selectedControlTypesId)
                            {
                                // IO Switch rows: set address 5, read address 6, reverse time 7,
                                // image reverse 8, icon 9. That is one row more than EV Switch
                                // because of the reverse-time row.
                                case 1://Switch
                                    lblIOReverseTime.Visible = true;
                                    cBoxIOReverseTime.Visible = true;

                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;

                                    cmbIOSetAdres1.Visible = true;
                                    lblIOSetAdres1.Visible = true;

                                    cmbIOReadAdres1.Visible = true;
                                    lblIOReadAdres1.Visible = true;


                                    lblIOSetAdres1.Location = controlLabelRow5;
                                    cmbIOSetAdres1.Location = controlObjectRow5;

                                    lblIOReadAdres1.Location = controlLabelRow6;
                                    cmbIOReadAdres1.Location = controlObjectRow6;

                                    lblIOReverseTime.Location = controlLabelRow7;
                                    cBoxIOReverseTime.Location = controlObjectRow7;

                                    lblImageReverse.Location = controlLabelRow8;
                                    cmbxIsImageReverse.Location = controlObjectRow8;

                                    icbIconControl.Location = controlLabelRow9;
                                    break;

                                // IO Level reads its value through the cmbReadValue combo, not the
                                // txtReadValue box that EV Level uses. Its rows are: set address
                                // 5, reverse time 6, read value 7, icon 8. There is no case 2
                                // under IO, so control type 2 (Analog Scene under EV) shows only
                                // rows 1 to 4 here.
                                case 3://Level
                                    lblReadValue.Visible = true;
                                    cmbReadValue.Visible = true;

                                    lblIOReverseTime.Visible = true;
                                    cBoxIOReverseTime.Visible = true;

                                    cmbIOSetAdres1.Visible = true;
                                    lblIOSetAdres1.Visible = true;

                                    lblIOSetAdres1.Location = controlLabelRow5;
                                    cmbIOSetAdres1.Location = controlObjectRow5;

                                    lblIOReverseTime.Location = controlLabelRow6;
                                    cBoxIOReverseTime.Location = controlObjectRow6;

                                    lblReadValue.Location = controlLabelRow7;
                                    cmbReadValue.Location = controlObjectRow7;

                                    icbIconControl.Location = controlLabelRow8;
                                    break;

                                // IO Status places the read-address combo in row 5, image reverse
                                // in row 6 and the icon in row 7, mirroring EV Status without any
                                // buttons.
                                case 4://Status
                                    cmbIOReadAdres1.Visible = true;
                                    lblIOReadAdres1.Visible = true;

                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;


                                    lblIOReadAdres1.Location = controlLabelRow5;
                                    cmbIOReadAdres1.Location = controlObjectRow5;

                                    lblImageReverse.Location = controlLabelRow6;
                                    cmbxIsImageReverse.Location = controlObjectRow6;

                                    icbIconControl.Location = controlLabelRow7;
                                    break;
                            }

                            break;
                        // Lighting EIO does not check the control type. It keeps the control-type
                        // row visible, so its fields start at row 5: devices in row 5, output
                        // function in row 6, icon in row 7. The Curtain and Blind EIO cases start
                        // one row higher. setEIOLabel receives the object type id, and it runs
                        // after the positions are set.
                        case 10://EIO
                            lblEioDevices.Visible = true;
                            lblOutputTypes.Visible = true;
                            cmbEIODevices.Visible = true;
                            cmbEIOOutputFunc.Visible = true;

                            lblEioDevices.Location = controlLabelRow5;
                            cmbEIODevices.Location = controlObjectRow5;

                            lblOutputTypes.Location = controlLabelRow6;
                            cmbEIOOutputFunc.Location = controlObjectRow6;
                            icbIconControl.Location = controlLabelRow7;
                            setEIOLabel(selectedObjectTypesId);


                            break;
                    }
                    break;

                // These captions replace the Lighting captions on the same four labels. Curtain
                // and Blind set identical captions.
                case 2://Curtain
                    lblSetAddress1.Text = LanguageString.MoveAddress;
                    lblSetAddress2.Text = LanguageString.StopAddress;
                    lblReadAdress1.Text = LanguageString.UpDownStatusAddress;
                    lblReadAdress2.Text = LanguageString.ValueStatusAddress;
                    groupBoxLv.Text = myFunc._("SMART HOME") + " -> " + myFunc._(LanguageString.CURTAINBig);
                    switch (selectedDeviceTypesId)
                    {
                        case 1: //EV
                            switch (selectedControlTypesId)
                            {
                                // OneWay (7) shows nothing beyond rows 1 to 4, and the icon stays
                                // where the previous layout put it.
                                case 7:// OneWay
                                    break;
                                // Curtain EV TwoWay layout: move address in row 5, stop address in
                                // row 6, value-status address in row 7, icon in row 8.
                                // lblReadAdress1 gets the up/down status caption above but is not
                                // shown in this case. The move, stop and value-status buttons use
                                // button rows 1 to 3.
                                case 8:// TwoWay
                                       //Set Address
                                    btnMoveAddress.Visible = true;
                                    btnStopAddress.Visible = true;
                                    btnValueAddresStatus.Visible = true;
                                    lblSetAddress1.Visible = true;
                                    lblSetAddress2.Visible = true;
                                    //Read Address
                                    lblReadAdress2.Visible = true;
                                    //Set txt
                                    txtSetAddress1.Visible = true;
                                    txtSetAddress2.Visible = true;
                                    //Read txt
                                    txtReadAdress2.Visible = true;



                                    btnMoveAddress.Location = controlbtnRow1;
                                    btnStopAddress.Location = controlbtnRow2;
                                    btnValueAddresStatus.Location = controlbtnRow3;


                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblSetAddress2.Location = controlLabelRow6;
                                    txtSetAddress2.Location = controlObjectRow6;

                                    lblReadAdress2.Location = controlLabelRow7;
                                    txtReadAdress2.Location = controlObjectRow7;
                                    icbIconControl.Location = controlLabelRow8;

                                    txtSetAddress1.Size = txtSetAddress1.Size = controlsize1;
                                    txtSetAddress1.Size = controlsize1;
                                    txtSetAddress2.Size = controlsize1;
                                    txtReadAdress2.Size = controlsize1;
                                    tempItemVisibleRow = controlLabelRow8.Y + 74;
                                    break;
                                // Curtain Analog (5) is TwoWay without the value-status row and
                                // button: move in row 5, stop in row 6, icon in row 7.
                                case 5:// Analog  (Switch on/off)
                                       //Set Address
                                    btnMoveAddress.Visible = true;
                                    btnStopAddress.Visible = true;
                                    lblSetAddress1.Visible = true;
                                    lblSetAddress2.Visible = true;

                                    //Set txt
                                    txtSetAddress1.Visible = true;
                                    txtSetAddress2.Visible = true;


                                    btnMoveAddress.Location = controlbtnRow1;
                                    btnStopAddress.Location = controlbtnRow2;

                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblSetAddress2.Location = controlLabelRow6;
                                    txtSetAddress2.Location = controlObjectRow6;

                                    icbIconControl.Location = controlLabelRow7;
                                    txtSetAddress1.Size = controlsize1;
                                    txtSetAddress2.Size = controlsize1;
                                    tempItemVisibleRow = controlLabelRow7.Y + 74;
                                    break;
                                case 6:// Level (NA)
                                    break;
                                case 9:// AnalogPos(NA)
                                    break;
                            }
                            break;
                        // Curtain IO does not check the control type, and it hides the
                        // control-type row. It moves view order up to row 3, which frees row 4 for
                        // the first IO field. The ten shutter pairs then fill rows 4 to 13, and
                        // the icon goes to row 14.
                        case 2://IO (IO, Hopa, Bioptik)
                            lblControlsControlTypes.Visible = false;
                            cbControlsControlTypes.Visible = false;
                            lblViewOrder.Location = controlLabelRow3;
                            txtControlsViewOrder.Location = controlObjectRow3;

                            // All ten shutter labels and all ten inputs are shown together; none
                            // of them depends on the control type.
                            lblIOCurtainShutterDelayTime.Visible = true;
                            lblIOCurtainShutterDownActiveValue.Visible = true;
                            lblIOCurtainShutterDownPassiveValue.Visible = true;
                            lblIOCurtainShutterUpActiveValue.Visible = true;
                            lblIOCurtainShutterUpPassiveValue.Visible = true;
                            lblIODownAddress.Visible = true;
                            lblIODownStatusAddress.Visible = true;
                            lblIOUpStatusAddress.Visible = true;
                            lblIOUpAddress.Visible = true;
                            lblReverseSwitchTime.Visible = true;

                            cmbIOCuratinShutterDownAddress.Visible = true;
                            cmbIOCuratinShutterDownAddressStatus.Visible = true;
                            cmbIOCuratinShutterUpAddress.Visible = true;
                            cmbIOCuratinShutterUpAddressStatus.Visible = true;
                            cmbIOCurtainShutterDelayTime.Visible = true;
                            cmbIOCurtainShutterDownActiveValue.Visible = true;
                            cmbIOCurtainShutterDownPassiveValue.Visible = true;
                            cmbIOCurtainShutterUpActiveValue.Visible = true;
                            cmbIOCurtainShutterUpPassiveValue.Visible = true;
                            txtReverseSwitchTime.Visible = true;




                            // Field order: up address, up status, down address, down status, delay
                            // time, up active value, up passive value, down active value, down
                            // passive value, reverse switch time. Blind IO uses the same order, so
                            // a change made here must be repeated there to keep the two alike.
                            lblIOUpAddress.Location = controlLabelRow4;
                            cmbIOCuratinShutterUpAddress.Location = controlObjectRow4;

                            lblIOUpStatusAddress.Location = controlLabelRow5;
                            cmbIOCuratinShutterUpAddressStatus.Location = controlObjectRow5;

                            lblIODownAddress.Location = controlLabelRow6;
                            cmbIOCuratinShutterDownAddress.Location = controlObjectRow6;

                            lblIODownStatusAddress.Location = controlLabelRow7;
                            cmbIOCuratinShutterDownAddressStatus.Location = controlObjectRow7;

                            lblIOCurtainShutterDelayTime.Location = controlLabelRow8;
                            cmbIOCurtainShutterDelayTime.Location = controlObjectRow8;

                            lblIOCurtainShutterUpActiveValue.Location = controlLabelRow9;
                            cmbIOCurtainShutterUpActiveValue.Location = controlObjectRow9;

                            lblIOCurtainShutterUpPassiveValue.Location = controlLabelRow10;
                            cmbIOCurtainShutterUpPassiveValue.Location = controlObjectRow10;

                            lblIOCurtainShutterDownActiveValue.Location = controlLabelRow11;
                            cmbIOCurtainShutterDownActiveValue.Location = controlObjectRow11;

                            lblIOCurtainShutterDownPassiveValue.Location = controlLabelRow12;
                            cmbIOCurtainShutterDownPassiveValue.Location = controlObjectRow12;

                            lblReverseSwitchTime.Location = controlLabelRow13;
                            txtReverseSwitchTime.Location = controlObjectRow13;

                            icbIconControl.Location = controlLabelRow14;

                            break;
                    // This case belongs to the Curtain device-type switch. It hides the
                    // control-type row like Curtain IO, so everything sits one row higher than in
                    // Lighting EIO: devices in row 4, output function in row 5, icon in row 6.
                    case 10://EIO
                        lblControlsControlTypes.Visible = false;
                        cbControlsControlTypes.Visible = false;
                        lblViewOrder.Location = controlLabelRow3;
                        txtControlsViewOrder.Location = controlObjectRow3;
                        lblEioDevices.Visible = true;
                        lblOutputTypes.Visible = true;
                        cmbEIODevices.Visible = true;
                        cmbEIOOutputFunc.Visible = true;

                        lblEioDevices.Location = controlLabelRow4;
                        cmbEIODevices.Location = controlObjectRow4;

                        lblOutputTypes.Location = controlLabelRow5;
                        cmbEIOOutputFunc.Location = controlObjectRow5;
                        icbIconControl.Location = controlLabelRow6;
                        setEIOLabel(selectedObjectTypesId);


                        break;

                    }
                    break;
                // Blind uses the same captions as Curtain, but its control type ids are numbered
                // differently. Here 6 is Analog2 and 3 is OneWay, while for Curtain 6 is Level
                // (NA) and 5 is Analog. Check the id meaning for each object type before adding a
                // case.
                case 3://Blind
                    lblSetAddress1.Text = LanguageString.MoveAddress;
                    lblSetAddress2.Text = LanguageString.StopAddress;
                    lblReadAdress1.Text = LanguageString.UpDownStatusAddress;
                    lblReadAdress2.Text = LanguageString.ValueStatusAddress;

                    groupBoxLv.Text = myFunc._("SMART HOME") + " -> " + myFunc._("BLIND");
                    switch (selectedDeviceTypesId)
                    {
                        case 1://EV
                            switch (selectedControlTypesId)
                            {
                                case 5://Analog

                                    break;
                                // Blind Analog2 gives the same fields, rows and buttons as Curtain
                                // EV TwoWay: move in row 5, stop in row 6, value status in row 7,
                                // icon in row 8.
                                case 6://Analog2
                                       //Set Address
                                    lblSetAddress1.Visible = true;
                                    lblSetAddress2.Visible = true;
                                    lblReadAdress2.Visible = true;
                                    //Set txt
                                    txtSetAddress1.Visible = true;
                                    txtSetAddress2.Visible = true;
                                    //Read txt
                                    txtReadAdress2.Visible = true;
                                    btnMoveAddress.Visible = true;
                                    btnStopAddress.Visible = true;
                                    btnValueAddresStatus.Visible = true;


                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblSetAddress2.Location = controlLabelRow6;
                                    txtSetAddress2.Location = controlObjectRow6;

                                    lblReadAdress2.Location = controlLabelRow7;
                                    txtReadAdress2.Location = controlObjectRow7;

                                    icbIconControl.Location = controlLabelRow8;

                                    btnMoveAddress.Location = controlbtnRow1;
                                    btnStopAddress.Location = controlbtnRow2;
                                    btnValueAddresStatus.Location = controlbtnRow3;



                                    txtReadAdress1.Size = controlsize1;
                                    txtReadAdress2.Size = controlsize1;
                                    tempItemVisibleRow = controlLabelRow8.Y + 74;

                                    break;
                                // Blind OneWay matches Curtain Analog: move and stop addresses in
                                // rows 5 and 6 with their two buttons, and the icon in row 7.
                                case 3://OneWay
                                       //Set Address
                                    lblSetAddress1.Visible = true;
                                    lblSetAddress2.Visible = true;

                                    //Set txt
                                    txtSetAddress1.Visible = true;
                                    txtSetAddress2.Visible = true;


                                    btnMoveAddress.Visible = true;
                                    btnStopAddress.Visible = true;

                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblSetAddress2.Location = controlLabelRow6;
                                    txtSetAddress2.Location = controlObjectRow6;



                                    icbIconControl.Location = controlLabelRow7;

                                    btnMoveAddress.Location = controlbtnRow1;
                                    btnStopAddress.Location = controlbtnRow2;

                                    txtSetAddress1.Size = controlsize1;
                                    txtSetAddress2.Size = controlsize1;
                                    tempItemVisibleRow = controlLabelRow7.Y + 74;
                                    break;
                                case 4://TwoWay (NA)
                                    break;
                                case 7://AnalogPos(NA)
                                    break;
                            }
                            break;
                        // Blind IO repeats Curtain IO line for line: the control-type row is
                        // hidden, view order goes to row 3, the shutter fields fill rows 4 to 13
                        // and the icon goes to row 14.
                        case 2://IO
                            lblControlsControlTypes.Visible = false;
                            cbControlsControlTypes.Visible = false;
                            lblViewOrder.Location = controlLabelRow3;
                            txtControlsViewOrder.Location = controlObjectRow3;


                            lblIOCurtainShutterDelayTime.Visible = true;
                            lblIOCurtainShutterDownActiveValue.Visible = true;
                            lblIOCurtainShutterDownPassiveValue.Visible = true;
                            lblIOCurtainShutterUpActiveValue.Visible = true;
                            lblIOCurtainShutterUpPassiveValue.Visible = true;
                            lblIODownAddress.Visible = true;
                            lblIODownStatusAddress.Visible = true;
                            lblIOUpStatusAddress.Visible = true;
                            lblIOUpAddress.Visible = true;
                            lblReverseSwitchTime.Visible = true;

                            cmbIOCuratinShutterDownAddress.Visible = true;
                            cmbIOCuratinShutterDownAddressStatus.Visible = true;
                            cmbIOCuratinShutterUpAddress.Visible = true;
                            cmbIOCuratinShutterUpAddressStatus.Visible = true;
                            cmbIOCurtainShutterDelayTime.Visible = true;
                            cmbIOCurtainShutterDownActiveValue.Visible = true;
                            cmbIOCurtainShutterDownPassiveValue.Visible = true;
                            cmbIOCurtainShutterUpActiveValue.Visible = true;
                            cmbIOCurtainShutterUpPassiveValue.Visible = true;
                            txtReverseSwitchTime.Visible = true;




                            lblIOUpAddress.Location = controlLabelRow4;
                            cmbIOCuratinShutterUpAddress.Location = controlObjectRow4;

                            lblIOUpStatusAddress.Location = controlLabelRow5;
                            cmbIOCuratinShutterUpAddressStatus.Location = controlObjectRow5;

                            lblIODownAddress.Location = controlLabelRow6;
                            cmbIOCuratinShutterDownAddress.Location = controlObjectRow6;

                            lblIODownStatusAddress.Location = controlLabelRow7;
                            cmbIOCuratinShutterDownAddressStatus.Location = controlObjectRow7;

                            lblIOCurtainShutterDelayTime.Location = controlLabelRow8;
                            cmbIOCurtainShutterDelayTime.Location = controlObjectRow8;

                            lblIOCurtainShutterUpActiveValue.Location = controlLabelRow9;
                            cmbIOCurtainShutterUpActiveValue.Location = controlObjectRow9;

                            lblIOCurtainShutterUpPassiveValue.Location = controlLabelRow10;
                            cmbIOCurtainShutterUpPassiveValue.Location = controlObjectRow10;

                            lblIOCurtainShutterDownActiveValue.Location = controlLabelRow11;
                            cmbIOCurtainShutterDownActiveValue.Location = controlObjectRow11;

                            lblIOCurtainShutterDownPassiveValue.Location = controlLabelRow12;
                            cmbIOCurtainShutterDownPassiveValue.Location = controlObjectRow12;

                            lblReverseSwitchTime.Location = controlLabelRow13;
                            txtReverseSwitchTime.Location = controlObjectRow13;

                            icbIconControl.Location = controlLabelRow14;

                            break;
                    // Blind EIO repeats Curtain EIO: devices in row 4, output function in row 5,
                    // icon in row 6, and the control-type row is hidden.
                    case 10://EIO
                        lblControlsControlTypes.Visible = false;
                        cbControlsControlTypes.Visible = false;
                        lblViewOrder.Location = controlLabelRow3;
                        txtControlsViewOrder.Location = controlObjectRow3;
                        lblEioDevices.Visible = true;
                        lblOutputTypes.Visible = true;
                        cmbEIODevices.Visible = true;
                        cmbEIOOutputFunc.Visible = true;

                        lblEioDevices.Location = controlLabelRow4;
                        cmbEIODevices.Location = controlObjectRow4;

                        lblOutputTypes.Location = controlLabelRow5;
                        cmbEIOOutputFunc.Location = controlObjectRow5;
                        icbIconControl.Location = controlLabelRow6;
                        setEIOLabel(selectedObjectTypesId);


                        break;

                    }
                    break;
                // Only the first set and read captions are set here. lblSetAddress2 and
                // lblReadAdress2 keep the captions of whatever type was shown before, but no
                // Others branch makes them visible.
                case 5://Others
                    lblSetAddress1.Text = LanguageString.On_OffAddress;
                    lblReadAdress1.Text = LanguageString.On_OffStatusAddress;
                    groupBoxLv.Text = myFunc._("SMART HOME") + " -> " + myFunc._("GENERAL");

                    switch (selectedDeviceTypesId)
                    {
                        case 1://EV
                            switch (selectedControlTypesId)
                            {
                                // Others EV Switch repeats the Lighting EV Switch layout exactly,
                                // from rows 5 to 8 to button rows 1 and 2.
                                case 1://Switch
                                       //Set Address
                                    lblSetAddress1.Visible = true;
                                    //Read Address
                                    lblReadAdress1.Visible = true;
                                    //Set txt
                                    txtSetAddress1.Visible = true;
                                    //Read txt
                                    txtReadAdress1.Visible = true;

                                    //Image Name 
                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;
                                    btnOnOffAddress.Visible = true;
                                    btnOnOffAddressStatus.Visible = true;


                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblReadAdress1.Location = controlLabelRow6;
                                    txtReadAdress1.Location = controlObjectRow6;

                                    lblImageReverse.Location = controlLabelRow7;
                                    cmbxIsImageReverse.Location = controlObjectRow7;

                                    icbIconControl.Location = controlLabelRow8;

                                    btnOnOffAddress.Location = controlbtnRow1;
                                    btnOnOffAddressStatus.Location = controlbtnRow2;

                                    txtSetAddress1.Size = controlsize1;
                                    txtReadAdress1.Size = controlsize1;
                                    tempItemVisibleRow = controlLabelRow8.Y + 74;
                                    break;

                                // Analog Button (2) matches Lighting EV Level: set address in row
                                // 5, txtReadValue in row 6, icon in row 7, and one button. Like
                                // Level, it does not reset the size of txtSetAddress1.
                                case 2://Analog Button
                                       //Set Address
                                    btnOnOffAddress.Visible = true;

                                    lblSetAddress1.Visible = true;
                                    lblReadValue.Visible = true;
                                    txtSetAddress1.Visible = true;
                                    txtReadValue.Visible = true;

                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;

                                    lblReadValue.Location = controlLabelRow6;
                                    txtReadValue.Location = controlObjectRow6;

                                    icbIconControl.Location = controlLabelRow7;

                                    btnOnOffAddress.Location = controlbtnRow1;

                                    tempItemVisibleRow = controlLabelRow7.Y + 74;

                                    break;

                                // Status is id 3 under Others but id 4 under Lighting. The layout
                                // is the same: read address in row 5, image reverse in row 6, icon
                                // in row 7, and the status button in button row 1.
                                case 3:// Status
                                       //Read Address
                                    lblReadAdress1.Visible = true;

                                    //Read txt
                                    txtReadAdress1.Visible = true;

                                    //Image Name 
                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;
                                    btnOnOffAddressStatus.Visible = true;



                                    lblReadAdress1.Location = controlLabelRow5;
                                    txtReadAdress1.Location = controlObjectRow5;

                                    lblImageReverse.Location = controlLabelRow6;
                                    cmbxIsImageReverse.Location = controlObjectRow6;

                                    icbIconControl.Location = controlLabelRow7;

                                    btnOnOffAddressStatus.Location = controlbtnRow1;


                                    tempItemVisibleRow = controlLabelRow7.Y + 74;
                                    break;
                            }
                            break;

                        // Others IO uses the Lighting IO layouts under other ids: Switch is 1,
                        // Analog Button (2) matches IO Level, and Status is 3.
                        case 2://IO
                            switch (selectedControlTypesId)
                            {
                                case 1://Switch
                                    lblIOReverseTime.Visible = true;
                                    cBoxIOReverseTime.Visible = true;

                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;

                                    cmbIOSetAdres1.Visible = true;
                                    lblIOSetAdres1.Visible = true;

                                    cmbIOReadAdres1.Visible = true;
                                    lblIOReadAdres1.Visible = true;

                                    lblIOSetAdres1.Location = controlLabelRow5;
                                    cmbIOSetAdres1.Location = controlObjectRow5;

                                    lblIOReadAdres1.Location = controlLabelRow6;
                                    cmbIOReadAdres1.Location = controlObjectRow6;

                                    lblIOReverseTime.Location = controlLabelRow7;
                                    cBoxIOReverseTime.Location = controlObjectRow7;

                                    lblImageReverse.Location = controlLabelRow8;
                                    cmbxIsImageReverse.Location = controlObjectRow8;

                                    icbIconControl.Location = controlLabelRow9;
                                    break;

                                case 2://Analog Button
                                    lblReadValue.Visible = true;
                                    cmbReadValue.Visible = true;

                                    lblIOReverseTime.Visible = true;
                                    cBoxIOReverseTime.Visible = true;

                                    cmbIOSetAdres1.Visible = true;
                                    lblIOSetAdres1.Visible = true;

                                    lblIOSetAdres1.Location = controlLabelRow5;
                                    cmbIOSetAdres1.Location = controlObjectRow5;

                                    lblIOReverseTime.Location = controlLabelRow6;
                                    cBoxIOReverseTime.Location = controlObjectRow6;

                                    lblReadValue.Location = controlLabelRow7;
                                    cmbReadValue.Location = controlObjectRow7;

                                    icbIconControl.Location = controlLabelRow8;

                                    break;

                                case 3://Status
                                    cmbIOReadAdres1.Visible = true;
                                    lblIOReadAdres1.Visible = true;

                                    lblImageReverse.Visible = true;
                                    cmbxIsImageReverse.Visible = true;


                                    lblIOReadAdres1.Location = controlLabelRow5;
                                    cmbIOReadAdres1.Location = controlObjectRow5;

                                    lblImageReverse.Location = controlLabelRow6;
                                    cmbxIsImageReverse.Location = controlObjectRow6;

                                    icbIconControl.Location = controlLabelRow7;
                                    break;
                            }

                            break;
                        // Others EIO is identical to Lighting EIO, starting at row 5 because the
                        // control-type row stays visible.
                        case 10://EIO
                            lblEioDevices.Visible = true;
                            lblOutputTypes.Visible = true;
                            cmbEIODevices.Visible = true;
                            cmbEIOOutputFunc.Visible = true;

                            lblEioDevices.Location = controlLabelRow5;
                            cmbEIODevices.Location = controlObjectRow5;

                            lblOutputTypes.Location = controlLabelRow6;
                            cmbEIOOutputFunc.Location = controlObjectRow6;
                            icbIconControl.Location = controlLabelRow7;
                            setEIOLabel(selectedObjectTypesId);


                            break;
                        // IOMedium (device type 5) handles only control type 4. Any other id
                        // leaves just rows 1 to 4 visible.
                        case 5://IOMedium

                            switch (selectedControlTypesId)
                            {
                                case 4://URL

                                    // This replaces the on/off caption that the Others case set a
                                    // few lines earlier.
                                    lblSetAddress1.Text = LanguageString.URLAddress;

                                    // This fixed 175 by 22 size stays on the box after later
                                    // calls, because sizes are never reset. Layouts that assign
                                    // controlsize1 undo it; Level and Analog Button do not.
                                    txtSetAddress1.Size = new System.Drawing.Size(175, 22);

                                    lblSetAddress1.Visible = true;
                                    txtSetAddress1.Visible = true;
                                    // Only the security checkbox is shown next to the URL. The
                                    // user name and password controls stay hidden from the block
                                    // at the top.
                                    lblControlUrlSecurity.Visible = true;
                                    chkControlUrlSecurity.Visible = true;

                                    lblSetAddress1.Location = controlLabelRow5;
                                    txtSetAddress1.Location = controlObjectRow5;
                                    lblControlUrlSecurity.Location = controlLabelRow6;
                                    chkControlUrlSecurity.Location = controlObjectRow6;
                                    icbIconControl.Location = controlLabelRow7;
                                    break;

                            }
                            break;


                    }
                    break;
                // Climate does not switch on device or control type. It hides both of those rows
                // and builds a fixed layout from the climate combo plus the status, cool and heat
                // value fields.
                case 4://Climate
                    groupBoxLv.Text = myFunc._("SMART HOME") + " -> " + myFunc._("HVAC");
                    lblName.Visible = true;
                    txtControlsName.Visible = true;
                    lblDeviceType.Visible = false;
                    cbControlsDeviceTypes.Visible = false;
                    lblControlsControlTypes.Visible = false;
                    cbControlsControlTypes.Visible = false;
                    lblViewOrder.Visible = true;
                    txtControlsViewOrder.Visible = true;
                    lblReadAdress1.Visible = true;
                    txtReadAdress1.Visible = true;
                    lblMainItemVisible.Visible = true;
                    cbMainItemVisible.Visible = true;
                    lblCopyClimate.Visible = true;
                    cmbClimateType.Visible = true;
                    btnOnOffAddressStatus.Visible = true;
                    lblSetAddress1.Visible = true;


                    // WinForms raises SelectedIndexChanged only when the index actually changes,
                    // so the direct call makes the handler run even when 0 was already selected.
                    // When the index was different, the handler runs twice. The EventArgs passed
                    // is null. Setting index 0 throws ArgumentOutOfRangeException if the combo has
                    // no items.
                    cmbClimateType.SelectedIndex = 0;
                    cmbClimateType_SelectedIndexChanged(cmbClimateType, null);



                    // These captions are assigned after the handler call, so they override any
                    // caption the handler gives the same labels.
                    lblReadAdress1.Text = LanguageString.StatusAddress;
                    lblActiveValue1.Text = LanguageString.CoolValue;
                    lblPassiveValue1.Text = LanguageString.HeatValue;
                    lblSetAddress1.Text = LanguageString.ACCMode;

                    // The label rows move the ACC mode label into row 2, where the hidden
                    // device-type label would otherwise be. The main-item, copy-climate, status,
                    // cool and heat labels fill rows 4 to 8.
                    lblSetAddress1.Location = controlLabelRow2;
                    lblViewOrder.Location = controlLabelRow3;
                    lblMainItemVisible.Location = controlLabelRow4;
                    lblCopyClimate.Location = controlLabelRow5;
                    lblReadAdress1.Location = controlLabelRow6;
                    lblActiveValue1.Location = controlLabelRow7;
                    lblPassiveValue1.Location = controlLabelRow8;
                    // The status button goes to button row 2, leaving button row 1 empty in this
                    // layout.
                    btnOnOffAddressStatus.Location = controlbtnRow2;


                    // Unlike the label rows, the inputs use fixed points at x = 160, so changing
                    // the row fields does not move them. For example, txtReadAdress1 at (160, 175)
                    // must stay level with lblReadAdress1 in row 6. The active and passive boxes
                    // are positioned but not made visible by this method, and they keep the
                    // defaults 01 and 00. icbIconControl is not moved in this branch.
                    txtControlsViewOrder.Location = new System.Drawing.Point(160, 85);
                    cbMainItemVisible.Location = new System.Drawing.Point(322, 115);
                    txtPassiveValue1.Location = new System.Drawing.Point(160, 235);
                    txtReadAdress1.Location = new System.Drawing.Point(160, 175);
                    cmbClimateType.Location = new System.Drawing.Point(160, 55);
                    txtActiveValue1.Location = new System.Drawing.Point(160, 205);
                    txtControlsName.Location = new System.Drawing.Point(160, 20);
                    break;
            }


        }

    }
}
