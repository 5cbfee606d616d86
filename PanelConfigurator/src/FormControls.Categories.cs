/*
 * Switches the controls form between device categories and writes a device's EIO attributes. Each
 * category button stores a category id in selectedObjectTypesId (1 lighting, 2 curtain, 3 shutter,
 * 5 general, 4 air conditioning), rebuilds the left-hand layout and lists, highlights its own
 * button and ends with newAdd(). eioSave later reads that same field, together with
 * selectedControlTypesId and the chosen EIO output function, to pick which address and value
 * fields go to databaseManager through the caller's SQLiteCommand. Which attributes are written
 * therefore depends on the category chosen before saving.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using Dapper;
using GNU.Gettext;
using nortalio.controls;

namespace PanelConfigurator
{
	public partial class FormControls : Form
	{
		/// <summary>
		/// Writes the EIO settings for one device through the given command, choosing fields by
		/// category, control type and output function. Combinations not listed in the switches,
		/// including category 4 and any unknown id, store only EIOOutputType.
		/// </summary>
		private void eioSave(SQLiteCommand command, int deviceId)
		{
            // ToString is called straight on SelectedValue, so an EIO output function must be
            // selected before this runs.
            int eioFunc = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());
            // The output type is written first, for every category, before any branching. In the
            // saves below, ReadAddress entries pass 1 as the last argument and all other
            // attributes pass 0.
            databaseManager.DeviceAttributeSave(command, deviceId, "EIOOutputType", eioFunc.ToString(), 0);

			switch (selectedObjectTypesId)
			{
				//lighting
				case 1:
					// Lighting control type 1 here matches general control type 1 further down,
					// type 3 matches general type 2, and type 4 matches general type 3.
					switch (selectedControlTypesId)
					{
						case 1:
							// Only functions 1, 2 and 7 store fields for this control type. Any
							// other function leaves just the output type saved.
							switch (eioFunc)
							{
								case 1:
								case 2:
								case 7:
									databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0);
									databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA2.Text, 1);
									databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
									databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
                                    databaseManager.DeviceAttributeSave(command, deviceId, "IsImageReverse", cmbxIsImageReverse.Checked ? "1" : "0", 0);
                                    break;
								default:
									break;
							}
							break;
						case 2:
							// Function 5 uses three address combos and function 6 uses four. Other
							// functions store nothing more for this control type.
							switch (eioFunc)
							{
								case 5:
									databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0); //eio1 SetAddress1
									// The text InternalDimmer is stored as DIMMER13. For example,
									// with function 5 and cmbEIOA3 showing InternalDimmer,
									// ReadAddress2 is saved as DIMMER13, while SetAddress1 is
									// always saved as typed.
									databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress2", cmbEIOA2.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOA2.Text, 0); //eio2 SetAddress2
									databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress2", cmbEIOA3.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOA3.Text, 1);// eio3 feedback address
									databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
									databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
									break;
								case 6:
									databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0); //eio1 SetAddress1
									databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress2", cmbEIOA2.Text, 0); //eio2 SetAddress2
									// In function 6 the substitution applies to the third and
									// fourth combos and not to the first two.
									databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress3", cmbEIOA3.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOA3.Text, 0); //eio3 SetAddress3
									databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress2", cmbEIOA4.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOA4.Text, 1);// eio4 feedback address
                                    databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
									databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
									break;
								default:
									break;
							}
							break;
						case 3:
							// This control type adds ReadValue1 taken from txtReadValue, on top of
							// one set and one read address.
							databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0); //eio1 SetAddress1
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA2.Text, 1);//eio2 RA1
							databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadValue1", txtReadValue.Text, 0);
							break;
						case 4:
							// This control type has no set address. Only the feedback address from
							// cmbEIOA2 is stored, plus values and image reversal.
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA2.Text, 1);
							databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "IsImageReverse", cmbxIsImageReverse.Checked ? "1" : "0", 0);
							break;
						default:
							break;
					}
					break;
				//curtain - shutter
				case 2:
				case 3:
					// Curtain and shutter share this branch and ignore selectedControlTypesId. The
					// meaning of each combo depends on the function: cmbEIOA2 is SetAddress2 for
					// functions 1, 2 and 4 but ReadAddress1 for function 3.
					switch (eioFunc)
					{
						case 1:
						case 2:
						case 4:
							databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0); //eio1 setAddress1
							databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress2", cmbEIOA2.Text, 0); //eio2 setAddress2
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA3.Text, 1);//eio3 RA1
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress2", cmbEIOA4.Text, 1);//eio4 RA2
							databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
							break;
						// Function 3 stores one set address and two read addresses, so cmbEIOA4 is
						// not read here.
						case 3:
							databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0); //eio1 setAddress1
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA2.Text, 1);//eio2 RA1
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress2", cmbEIOA3.Text, 1);//eio3 RA2
							databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
							break;
						default:
							break;
					}
					break;
				//General
				case 5:
					switch (selectedControlTypesId)
					{
						case 1:
                            switch (eioFunc)
							{
								case 1:
								case 2:
								case 7:
									databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0);
									databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA2.Text, 1);
                                    databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
                                    databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
                                    databaseManager.DeviceAttributeSave(command, deviceId, "IsImageReverse", cmbxIsImageReverse.Checked ? "1" : "0", 0);
                                    break;
								default:
									break;
							}
							break;
						case 2:
							databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIOA1.Text, 0); //eio1 SetAddress1
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA2.Text, 1);//eio2 RA1
							databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
							// Same layout as lighting control type 3, including ReadValue1.
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadValue1", txtReadValue.Text, 0);
							break;
						case 3:
							databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", cmbEIOA2.Text, 1);
							databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
							databaseManager.DeviceAttributeSave(command, deviceId, "IsImageReverse", cmbxIsImageReverse.Checked ? "1" : "0", 0);
							break;
						default:
							break;
					}
					break;
				default:
					break;
			}
		}

		private void btnLight_Click(object sender, EventArgs e)
		{
			// The layout code lives in lighting() rather than in the handler, so it can also run
			// without a button click.
			lighting();
		}

		private void lighting()
		{ // lighting Layout
			// Undoes the air conditioning layout: the list fills the group box again and the AC
			// controls are hidden.
			groupBoxLv.Dock = DockStyle.Fill;
			groupBoxACFunc.Visible = false;
			cmbACs.Visible = false;
			lblACs.Visible = false;
			navACItem.Visible = false;
			lvKontroller.Visible = true;
			// Lighting loads icon set 29. Curtain and shutter both use 30, general uses 28, and
			// air conditioning loads none.
			cResourcecAssets.FillImgCmbControls(ref icbIconControl, 29);
			// The category id is assigned before fillLvControls and the other refresh calls that
			// follow it.
			selectedObjectTypesId = 1; fillLvControls();
			cleanControlsItems();
			editLabelName();
			fillDeviceTypesComboBox();
			itFlatTabControlLeft.SelectedTab = tabPage1; //Left Side Tab 
			// The pressed button gets pressColor and the other four return to Silver, so one
			// category shows as active at a time.
			btnLight.DefaultBorderColor = pressColor;
			btnCurtain.DefaultBorderColor = Color.Silver;
			btnShutter.DefaultBorderColor = Color.Silver;
			btnGeneral.DefaultBorderColor = Color.Silver;
			btnAirConditions.DefaultBorderColor = Color.Silver;
			// Lighting and curtain/shutter refill the EIO function list. General and air
			// conditioning do not call fillEIOFunction.
			fillEIOFunction();
            // newAdd runs last in every category handler, after the lists and labels have been
            // refilled.
            newAdd();

        }

		/// <summary>
		/// Same steps as lighting() with category 2 and icon set 30, except that fillEIOFunction
		/// runs before the border colours.
		/// </summary>
		private void btnCurtain_Click(object sender, EventArgs e)
		{
			groupBoxLv.Dock = DockStyle.Fill;
			groupBoxACFunc.Visible = false;
			cmbACs.Visible = false;
			lblACs.Visible = false;
			navACItem.Visible = false;
			lvKontroller.Visible = true;
            cResourcecAssets.FillImgCmbControls(ref icbIconControl, 30);
			selectedObjectTypesId = 2; fillLvControls();
			cleanControlsItems();
			editLabelName();
			fillDeviceTypesComboBox();
			itFlatTabControlLeft.SelectedTab = tabPage1; //Left Side Tab 
			fillEIOFunction();
			btnCurtain.DefaultBorderColor = pressColor;
			btnLight.DefaultBorderColor = Color.Silver;
			btnShutter.DefaultBorderColor = Color.Silver;
			btnGeneral.DefaultBorderColor = Color.Silver;
			btnAirConditions.DefaultBorderColor = Color.Silver;
            newAdd();
        }

		/// <summary>
		/// Identical to the curtain handler apart from category id 3 and which button is
		/// highlighted.
		/// </summary>
		private void btnShutter_Click(object sender, EventArgs e)
		{

			groupBoxLv.Dock = DockStyle.Fill;
			groupBoxACFunc.Visible = false;
			cmbACs.Visible = false;
			lblACs.Visible = false;
			navACItem.Visible = false;
			lvKontroller.Visible = true;
            cResourcecAssets.FillImgCmbControls(ref icbIconControl, 30);
			selectedObjectTypesId = 3; fillLvControls();
			cleanControlsItems();
			editLabelName();
			fillDeviceTypesComboBox();
			itFlatTabControlLeft.SelectedTab = tabPage1; //Left Side Tab 
			fillEIOFunction();
			btnShutter.DefaultBorderColor = pressColor;
			btnLight.DefaultBorderColor = Color.Silver;
			btnCurtain.DefaultBorderColor = Color.Silver;
			btnGeneral.DefaultBorderColor = Color.Silver;
			btnAirConditions.DefaultBorderColor = Color.Silver;
            newAdd();
        }

		/// <summary>
		/// Same as the curtain handler with category 5 and icon set 28, but without the call to
		/// fillEIOFunction.
		/// </summary>
		private void btnGeneral_Click(object sender, EventArgs e)
		{
			groupBoxLv.Dock = DockStyle.Fill;
			groupBoxACFunc.Visible = false;
			cmbACs.Visible = false;
			lblACs.Visible = false;
			navACItem.Visible = false;
			lvKontroller.Visible = true;
            cResourcecAssets.FillImgCmbControls(ref icbIconControl, 28);
			selectedObjectTypesId = 5; fillLvControls();
			cleanControlsItems();
			editLabelName();
			fillDeviceTypesComboBox();
			itFlatTabControlLeft.SelectedTab = tabPage1; //Left Side Tab 
			btnGeneral.DefaultBorderColor = pressColor;
			btnLight.DefaultBorderColor = Color.Silver;
			btnCurtain.DefaultBorderColor = Color.Silver;
			btnShutter.DefaultBorderColor = Color.Silver;
			btnAirConditions.DefaultBorderColor = Color.Silver;
            newAdd();
        }

		/// <summary>
		/// Air conditioning replaces the control list with a scrollable panel in a fixed-width left
		/// column and shows the AC-specific controls.
		/// </summary>
		private void btnAirConditions_Click(object sender, EventArgs e)
		{
			// The list box is docked left at 295 pixels. The other category handlers dock it to
			// Fill again.
			groupBoxLv.Dock = DockStyle.Left;
			groupBoxLv.Width = 295;
			lvKontroller.Visible = false;
			groupBoxACFunc.Visible = true;
			cmbACs.Visible = true;
			lblACs.Visible = true;
			navACItem.Visible = true;
			navACItem.Location = new Point(500, 40);
			// The panel's old children are removed and acOffsetY is reset to 5 before
			// fillAcRootDevices repopulates it.
			pnlACBase.Controls.Clear();
			acOffsetY = 5;
			pnlACBase.BackColor = Color.White;
			pnlACBase.BorderStyle = BorderStyle.FixedSingle;
			pnlACBase.AutoScroll = true;
			// pnlACBase is added to groupBoxLv and then filled across it, taking the space left by
			// the hidden lvKontroller.
			groupBoxLv.Controls.Add(pnlACBase);
			pnlACBase.Dock = DockStyle.Fill;
			// Category 4 has no branch in eioSave, so saving a device in this category stores only
			// EIOOutputType through that method.
			selectedObjectTypesId = 4;
			// The list view is emptied instead of refilled with fillLvControls, because it stays
			// hidden in this category.
			lvKontroller.Clear();
			fillAcRootDevices();
			cleanControlsItems();
			editLabelName();
			fillDeviceTypesComboBox();
			itFlatTabControlLeft.SelectedTab = tabPage1; //Left Side Tab 
			btnLight.DefaultBorderColor = Color.Silver;
			btnCurtain.DefaultBorderColor = Color.Silver;
			btnShutter.DefaultBorderColor = Color.Silver;
			btnGeneral.DefaultBorderColor = Color.Silver;
			btnAirConditions.DefaultBorderColor = pressColor;
            newAdd();

        }

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The click only forwards to save(). The work of writing the current form is done
			// there.
			save();
		}

	}
}
