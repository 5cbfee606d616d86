/*
 * Drives the climate-control editor on the configuration form: it shows or hides input fields by
 * item type code, loads a chosen AC device with its child function items from the Devices and
 * DevicesAttributes tables, fills the detail panel for one child, and deletes or saves that child
 * in a SQLite transaction. Choosing an AC in cmbACs calls acLoad, which hands each child row to
 * acFuncContAdd. fillAcItem then keeps the item's state in control Tag properties: item id, parent
 * id, property type and custom button count. btnSaveACFunc_Click and btnDeleteACFunc_Click read
 * those Tags back. Saving stores only the attributes whose controls acItemSetLabel left visible,
 * and both delete and save end by calling acLoad again.
 */
using System.Linq;

namespace PanelConfigurator
{
	public partial class FormControls : System.Windows.Forms.Form
	{
		/// <summary>
		/// Hides every optional field first, then shows the set for the type code, so no field
		/// stays visible from an earlier item. Visibility also decides what btnSaveACFunc_Click
		/// writes, because it saves only visible fields. Example: code 4001 shows the set and read
		/// addresses, min, max, the step combo and the value type, and hides the active value.
		/// </summary>
		void			acItemSetLabel									( int acItemType )
		{
			this.txtAcItemSetAdress1.Visible	= false;
			this.txtAcItemReadAdress1.Visible	= false;
			this.btnFunctionSetAddress.Visible	= false;
			this.btnFunctionReadAdress.Visible	= false;

			this.txtAcItemSetValue1.Visible		= false;

			this.txtAcItemMinValue.Visible		= false;
			this.txtAcItemMaxValue.Visible		= false;

			this.txtAcItemSendValueStep.Visible	= false;
			this.cbStepValue.Visible			= false;

			// No case in this method shows cmbClimateOneBit, so after this call ACSPTSendAction is
			// saved only if the combo is made visible somewhere else.
			this.cmbClimateOneBit.Visible		= false;

			this.cmbAcItemValueType.Visible		= false;
			this.cmbAcItemVCV.Visible			= false;

			this.txtAcItemOrder.Visible			= false;

			this.lblAcItemSetAdress1.Visible	= false;
			this.lblAcItemReadAdress1.Visible	= false;
			this.lblAcItemSetValue1.Visible		= false;
			this.lblAcItemMinValue.Visible		= false;
			this.lblAcItemMaxValue.Visible		= false;
			this.lblAcItemSendValueStep.Visible	= false;
			this.lblAcItemValueType.Visible		= false;
			this.lblAcItemVCV.Visible			= false;
			this.lblAcItemOrder.Visible			= false;

			this.btnDeleteACFunc.Enabled		= false;

			this.chkAcIsVisible.Visible			= true;
			this.txtAcItemActValue.Visible		= true;
			this.lblActiveValue.Visible			= true;

			this.cmbAcItemCustomPropertyType.Visible		= false;
			this.lblAcItemCustomPropertyType.Visible		= false;

			this.icbIconAir.Visible				= true;

			this.lblIcon.Visible				= true;

			// A code with no case keeps the reset state: the visibility checkbox, active value and
			// icon picker are shown.
			switch (acItemType)
			{
				// Only these codes enable the delete button; they show the order field and hide
				// the active value and icon, and save gives them icon id 1.
				case 1000:
				case 2000:
				case 3000:
				case 4000:
				case 5000:

					this.lblAcItemOrder.Visible				= true;
					this.txtAcItemOrder.Visible				= true;

					// acLoad sets cmbClimateType to index 1 when the parent AC has a ReadAddress1
					// attribute, so the virtual compare value field is offered only for such
					// parents.
					if ( this.cmbClimateType.SelectedIndex > 0 )
					{
						this.cmbAcItemVCV.Visible			= true;
						this.lblAcItemVCV.Visible			= true;
					}

					this.btnDeleteACFunc.Enabled			= true;

					this.txtAcItemActValue.Visible			= false;
					this.lblActiveValue.Visible				= false;

					this.icbIconAir.Visible					= false;

					this.lblIcon.Visible					= false;
					break;

				case 1001:
				case 1002:
				case 1003:
				case 1004:
				case 2001:
				case 2002:
					this.txtAcItemSetAdress1.Visible		= true;
					this.txtAcItemReadAdress1.Visible		= true;
					this.btnFunctionSetAddress.Visible		= true;
					this.btnFunctionReadAdress.Visible		= true;

					this.txtAcItemSetValue1.Visible			= true;
					this.cmbAcItemValueType.Visible			= true;
					// fillAcValueType is called after the combo is made visible and receives the
					// same type code.
					this.fillAcValueType( acItemType );

					this.lblAcItemSetAdress1.Visible	= true;
					this.lblAcItemReadAdress1.Visible	= true;
					this.lblAcItemSetValue1.Visible		= true;
					this.lblAcItemValueType.Visible		= true;

					this.lblAcItemOrder.Visible				= true;
					this.txtAcItemOrder.Visible				= true;
					break;

				case 1105:
				case 1106:
				case 1107:
				case 1108:
				case 1109:
				case 1110:
				case 1111:
				case 1112:
				case 1113:
				case 1114:
				case 1115:
				case 1116:
				case 1117:
				case 1118:
				case 1119:

					this.btnFunctionSetAddress.Visible		= true;
					this.btnFunctionReadAdress.Visible		= true;
					this.txtAcItemSetAdress1.Visible		= true;
					this.txtAcItemReadAdress1.Visible		= true;

					// txtActiveValue1 and lblActiveValue1 are not reset at the top of this method,
					// so once this case hides them they stay hidden until other code shows them.
					this.txtActiveValue1.Visible			= false;

					this.txtAcItemSetValue1.Visible			= true;
					this.cmbAcItemValueType.Visible			= true;
					this.fillAcValueType( acItemType );

					this.lblAcItemSetAdress1.Visible		= true;
					this.lblAcItemReadAdress1.Visible		= true;

					this.lblActiveValue1.Visible			= false;

					this.lblAcItemSetValue1.Visible			= true;
					this.lblAcItemValueType.Visible			= true;
					
					this.cmbAcItemCustomPropertyType.Visible= false;
					this.lblAcItemCustomPropertyType.Visible= false;

					// The custom property combo is bound and set to its first entry but left
					// hidden; fillAcItem and the save handler read it only while it is Visible.
					this.cmbAcItemCustomPropertyType.DataSource		= myDefs.listAC_CutomPropertyType.ToList();
					this.cmbAcItemCustomPropertyType.ValueMember	= "Key";
					this.cmbAcItemCustomPropertyType.DisplayMember	= "Value";
					this.cmbAcItemCustomPropertyType.SelectedIndex	= 0;

					this.lblAcItemOrder.Visible				= true;
					this.txtAcItemOrder.Visible				= true;
					break;

				// These read-only codes show only the read address, with no icon or active value.
				case 3001:
				case 4003:
					this.txtAcItemReadAdress1.Visible		= true;
					this.btnFunctionReadAdress.Visible		= true;
					this.lblAcItemReadAdress1.Visible		= true;

					this.txtAcItemActValue.Visible			= false;
					this.lblActiveValue.Visible				= false;

					this.icbIconAir.Visible					= false;

					this.lblIcon.Visible					= false;
					break;

				// These codes use the cbStepValue combo instead of the free-text step box;
				// fillAcItem and save convert between its text and the stored SendValueStep.
				case 4001:
				case 4002:
					this.txtAcItemSetAdress1.Visible		= true;
					this.txtAcItemReadAdress1.Visible		= true;
					this.btnFunctionSetAddress.Visible		= true;
					this.btnFunctionReadAdress.Visible		= true;

					this.txtAcItemMinValue.Visible			= true;
					this.txtAcItemMaxValue.Visible			= true;

					this.txtAcItemSendValueStep.Visible		= false;
					this.cbStepValue.Visible				= true;
					this.cmbAcItemValueType.Visible			= true;

					this.lblActiveValue.Visible				= false;
					this.txtAcItemActValue.Visible			= false;

					this.lblAcItemSetAdress1.Visible		= true;
					this.lblAcItemReadAdress1.Visible		= true;
					this.lblAcItemMinValue.Visible			= true;
					this.lblAcItemMaxValue.Visible			= true;
					this.fillAcValueType( acItemType );
					this.lblAcItemSendValueStep.Visible		= true;
					this.lblAcItemValueType.Visible			= true;

					break;
			}
		}
		/// <summary>
		/// Converts the selected AC id to an int and reloads the whole panel for it.
		/// </summary>
		private void	cmbACs_SelectedIndexChanged				( object sender, System.EventArgs e )
		{
			int id	= myFunc.getNumeric( cmbACs.SelectedValue.ToString() );
			acLoad( id );
		}
		/// <summary>
		/// Clears the panel before anything else, so an id below 1 leaves it empty. Any failure,
		/// such as a missing device row, is shown in a message box and the panel stays partly
		/// filled.
		/// </summary>
		private void	acLoad									( int id )
		{
			try
			{
				string	getQuery	= "";

				this.acNewClear();

				if ( id	< 1 )
				{
					return;
				}

				// The group box title is the selected tree node text, then the translated AC name.
				this.groupBoxLv.Text	= myDefs.MainForm.tvFlat.SelectedNode.Text + " -> " + myFunc.@_( this.cmbACs.Text );

				// txtControlsName.Tag holds the loaded parent device id.
				this.txtControlsName.Tag	= id;
				getQuery	= "select * from Devices where Id=" + id.ToString() + " ORDER by ViewOrder";
				var dataSet	= myDefs.dbResidence.dtfill( getQuery );
				// Rows[0] throws when the id has no row, and the catch below reports it.
				var row		= dataSet.Rows[0];

				this.txtControlsName.Text	= row[ "Name" ].ToString();
				this.languageTable.Display( row[ "LangId" ].ToString() );

				this.txtControlsViewOrder.Text	= row[ "ViewOrder" ].ToString() != "" ? row[ "ViewOrder" ].ToString() : "";

				this.cbMainItemVisible.Checked	= myFunc.getNumeric( row[ "Visibility" ].ToString() ) == 1;

				string	readAddress	= "";
				string	readColor	= "";

				this.cmbLocations.SelectedValue	= myFunc.getNumeric( row[ "LocationId" ].ToString() );

				getQuery	= "select * from DevicesAttributes where DeviceId=" + id.ToString();
				var	dataTable	= myDefs.dbResidence.dtfill( getQuery );

				// Whether ReadAddress1 exists decides the climate type index, which acItemSetLabel
				// uses to show or hide the virtual compare value field.
				var dr	= dataTable.Select( "Key='ReadAddress1'" );

				if ( dr.Length != 0 )
				{
					readColor						= dr[ 0 ][ "Value" ].ToString();
					this.cmbClimateType.SelectedIndex	= 1;
				}
				else
				{
					this.cmbClimateType.SelectedIndex	= 0;
				}

				// An empty value stays empty. A value containing '/' goes through
				// Tools.BinaryToDecimal_2_3, and any other value is copied as is.
				readAddress	= readColor != "" ? readColor.Contains( '/' ) ? Tools.BinaryToDecimal_2_3( readColor ) : readColor : "";
				this.txtReadAdress1.Text	= readAddress;

				dr	= dataTable.Select("Key='ActiveValue1'");

				if ( dr.Length != 0 )
				{
					this.txtActiveValue1.Text	= dr[0][ "Value" ].ToString();
				}

				dr	= dataTable.Select("Key='PassiveValue1'");

				if (dr.Length != 0)
				{
					this.txtPassiveValue1.Text	= dr[0][ "Value" ].ToString();
				}

				// Alt elemanlari getir
				getQuery	= "select Id, Name, PropertyType from Devices WHERE  ParentId=" + id.ToString() + " ORDER by ViewOrder";
				var dt	= myDefs.dbResidence.dtfill( getQuery );

				// Children come in ViewOrder order, and each one becomes an entry through
				// acFuncContAdd.
				foreach ( System.Data.DataRow iRow in dt.Rows )
				{
					int funcType		= myFunc.getNumeric( iRow[ "PropertyType" ].ToString() );
					int deviceId		= myFunc.getNumeric( iRow[ "Id" ].ToString() );
					int CustomButtonCount = 0;

					// Only types 1000 and 5000 store a custom button count; it is read on an
					// explicitly opened and closed connection, and other types pass 0.
					if (funcType == 1000 || funcType == 5000)
					{
						myDefs.dbResidence.Open();
						CustomButtonCount = myFunc.getNumeric( myDefs.dbResidence.getDeviceAttribute(deviceId, "ACCustomButtonCount"));
						myDefs.dbResidence.Close();
					}
				
					acFuncContAdd( funcType, deviceId, iRow[ "Name" ].ToString(), CustomButtonCount );
				}
			}
			catch ( System.Exception ex )
			{
				System.Windows.Forms.MessageBox.Show( myFunc.@_( PanelConfigurator.Langs.LanguageString.CouldNotAccessACDevicesErrorMessage ) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
			}
		}
		/// <summary>
		/// Clears the detail panel and stores the item's ids in Tags before acItemSetLabel runs, so
		/// the right fields are visible before values fill them. When no Devices row exists, the
		/// panel is treated as a new item with visibility checked.
		/// </summary>
		private void	fillAcItem								( int id, int func, int parentId, object sender, int CustomButtonCount )
		{
			try
			{
				this.acItemClear();

				this.txtAcItemName.Tag			= id;
				this.lblAcItemName.Tag			= parentId;
				this.chkAcIsVisible.Tag			= func;
				this.lblAcIsVisible.Tag			= sender;

				// lblAcItemOrder.Tag carries the custom button count through to
				// btnSaveACFunc_Click.
				this.lblAcItemOrder.Tag			= CustomButtonCount;
				this.acItemSetLabel( func );
			
				string getQuery					= "select * from Devices where Id=" + id.ToString();
				var dataTable					= myDefs.dbResidence.dtfill( getQuery );

				if ( dataTable.Rows.Count > 0 )
				{
					var dataRow						= dataTable.Rows[0];
					this.txtAcItemName.Text			= dataRow[ "Name" ].ToString();
					this.languageTableACItem.Display( dataRow[ "LangId" ].ToString() );

					this.chkAcIsVisible.Checked		= myFunc.getNumeric( dataRow[ "Visibility" ].ToString() ) == 1;
					this.txtAcItemOrder.Text		= dataRow[ "ViewOrder" ].ToString() != "" ? dataRow[ "ViewOrder" ].ToString() : "";

					int	type						= myFunc.getNumeric( dataRow[ "DeviceType" ].ToString() );
					int	secondtype					= myFunc.getNumeric( dataRow[ "PropertyType" ].ToString() );
					int	parentid					= myFunc.getNumeric( dataRow[ "ParentId" ].ToString() );

					// The stored parent id and PropertyType replace the values passed in, so save
					// uses what the database holds.
					this.lblAcItemName.Tag			= parentid;
					this.chkAcIsVisible.Tag			= secondtype;

					getQuery						= "select * from DevicesAttributes where DeviceId=" + id.ToString();
					var	dt							= myDefs.dbResidence.dtfill( getQuery );

					var dr							= dt.Select("Key='VirtualCompareValue'");

					if (dr.Length != 0)
					{
						// VirtualCompareValue is stored as a combo index, the same form save
						// writes it in.
						this.cmbAcItemVCV.SelectedIndex	= myFunc.getNumeric( dr[0]["Value"].ToString() );
					}

					dr								= dt.Select("Key='SetAddress1'");

					if (dr.Length != 0)
					{
						// Set addresses follow the same rule as in acLoad: a value with '/' is
						// converted and other text is copied.
						this.txtAcItemSetAdress1.Text	= dr[0]["Value"].ToString() != "" ? dr[0]["Value"].ToString().Contains('/') ? Tools.BinaryToDecimal_2_3( dr[0]["Value"].ToString() ) : dr[0]["Value"].ToString() : "";
					}

					dr								= dt.Select("Key='ReadAddress1'");

					if (dr.Length != 0)
					{
						this.txtAcItemReadAdress1.Text	= dr[0][ "Value" ].ToString() != "" ? dr[0][ "Value" ].ToString().Contains( '/' ) ? Tools.BinaryToDecimal_2_3( dr[0][ "Value" ].ToString() ) : dr[0]["Value"].ToString() : "";
					}

					dr								= dt.Select("Key='SetValue1'");

					if (dr.Length != 0)
					{
						this.txtAcItemSetValue1.Text	= dr[0]["Value"].ToString();
					}

					dr								= dt.Select("Key='MinValue'");

					if (dr.Length != 0)
					{
						this.txtAcItemMinValue.Text	= dr[0]["Value"].ToString();
					}

					dr								= dt.Select("Key='MaxValue'");

					if (dr.Length != 0)
					{
						this.txtAcItemMaxValue.Text	= dr[0]["Value"].ToString();
					}

					dr								= dt.Select("Key='ValueType'");

					int valueType					= 0;

					if (dr.Length != 0)
					{
						// ValueType is also used as a combo index. Value 4 additionally loads
						// ACSPTSendAction into cmbClimateOneBit.
						this.cmbAcItemValueType.SelectedIndex	= myFunc.getNumeric( dr[0][ "Value" ].ToString() );
						valueType								= myFunc.getNumeric( dr[0][ "Value" ].ToString() );

						if ( myFunc.getNumeric( dr[0][ "Value" ].ToString() ) == 4 )
						{
							dr						= dt.Select("Key='ACSPTSendAction'");

							if (dr.Length != 0)
							{
								this.cmbClimateOneBit.SelectedValue	= myFunc.getNumeric( dr[0][ "Value" ].ToString() );
							}
						}
					}

					dr								= dt.Select("Key='SendValueStep'");

					if (dr.Length != 0)
					{
						int sendStep	= myFunc.getNumeric( dr[0][ "Value" ].ToString() );

						// For value type 1 the stored step is twice the shown step: 1 shows "0.5",
						// 2 shows "1", 4 "2", 6 "3", 8 "4" and 10 "5". Any other stored number
						// leaves the selection unchanged. Save reverses this mapping.
						if ( valueType == 1 )
						{
							if ( sendStep == 1 )
							{
								this.cbStepValue.SelectedIndex	= this.cbStepValue.Items.IndexOf( "0.5" );
							}
							else if ( sendStep == 2 )
							{
								this.cbStepValue.SelectedIndex	= this.cbStepValue.Items.IndexOf( "1" );
							}
							else if ( sendStep == 4 )
							{
								this.cbStepValue.SelectedIndex	= this.cbStepValue.Items.IndexOf( "2" );
							}
							else if ( sendStep == 6 )
							{
								this.cbStepValue.SelectedIndex	= this.cbStepValue.Items.IndexOf( "3" );
							}
							else if ( sendStep == 8 )
							{
								this.cbStepValue.SelectedIndex	= this.cbStepValue.Items.IndexOf( "4" );
							}
							else if ( sendStep == 10 )
							{
								this.cbStepValue.SelectedIndex	= this.cbStepValue.Items.IndexOf( "5" );
							}
						}
						else
						{
							// For other value types the raw text is matched with '.' turned into
							// ','. For example, "0.5" looks for "0,5". Save turns ',' back into
							// '.'.
							string	data			= dr[0]["Value"].ToString();
							data					= data.Replace( ".", "," );

							if (cbStepValue.Items.Contains( data ))
							{
								cbStepValue.SelectedItem	= data;
                            }
							else
							{
								System.Windows.Forms.MessageBox.Show("Invalid value: " + data, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
							}
						}
					}

					dr								= dt.Select("Key='ActiveValue1'");

					if (dr.Length != 0)
					{
						this.txtAcItemActValue.Text	= dr[0]["Value"].ToString();
					}

					// The stored PropertyType is shown only when the custom property combo is
					// visible.
					if ( this.cmbAcItemCustomPropertyType.Visible )
					{
						this.cmbAcItemCustomPropertyType.SelectedValue	= secondtype;
					}

					// myFunc.GetValueIndex maps the stored icon resource id to an index in
					// icbIconAir.
					this.icbIconAir.SelectedIndex	= myFunc.GetValueIndex( this.icbIconAir, myFunc.getNumeric( dataRow[ "IconResourcesId" ].ToString() ) );
				}
				else
				{
					this.chkAcIsVisible.Checked	= true;
				}
			}
			catch ( System.Exception ex )
			{
				System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.ThereIsAProblem + " : " + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
			}
		}
		/// <summary>
		/// Deletes the item whose id fillAcItem stored in txtAcItemName.Tag; id 0 means nothing is
		/// selected. After a confirmation prompt, DeviceDelete runs in its own transaction and the
		/// parent AC is reloaded. Only SQLiteException is caught, and it triggers a rollback.
		/// </summary>
		private void	btnDeleteACFunc_Click					( object sender, System.EventArgs e )
		{
			int	deviceId	= myFunc.getNumeric( this.txtAcItemName.Tag.ToString() );

			if ( deviceId == 0 )
			{
				System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.YouMustSelectAControlBeforeDelete, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
				return;
			}

			if ( System.Windows.Forms.MessageBox.Show( myFunc.@_( PanelConfigurator.Langs.LanguageString.DoYouWantToDeleteControl ), myDefs.MessageBoxCompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.Yes )
			{
				// A new connection is opened from dbResidence's connection string, so the
				// transaction runs on its own connection object.
				using (var connection = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
				{
					System.Data.SQLite.SQLiteTransaction	dbTrans	= null;
					System.Data.SQLite.SQLiteCommand		dbComm	= null;

					try
					{
						connection.Open();

						dbTrans				= connection.BeginTransaction();
						dbComm				= connection.CreateCommand();
						dbComm.Transaction	= dbTrans;

						myDefs.dbResidence.DeviceDelete( dbComm, deviceId );

						dbTrans.Commit();

						int selectedId	= myFunc.getNumeric( this.cmbACs.SelectedValue.ToString() );
						// Reloading the parent rebuilds the child list without the deleted item
						// and clears the detail panel.
						acLoad( selectedId );
					}
					catch ( System.Data.SQLite.SQLiteException ex )
					{
						System.Windows.Forms.MessageBox.Show( myFunc.@_( PanelConfigurator.Langs.LanguageString.ThereIsAMistakeWhileDeletingLocationErrorMessage ) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
						if ( dbTrans != null )
						{
							try
							{
								dbTrans.Rollback();
							}
							catch ( System.Data.SQLite.SQLiteException exRollback )
							{
								// Handle rollback failure
								System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage + exRollback.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
							}
							finally
							{
								dbTrans.Dispose();
							}
						}
					}
					finally
					{
						if ( dbComm != null )
						{
							dbComm.Dispose();
						}
					}
				}
			}
		}
		/// <summary>
		/// Checks the selection, name, icon and value type. In one transaction it then resolves a
		/// language id, inserts or updates the Devices row, deletes all of the item's attributes
		/// and writes back those whose controls are visible, then saves names. Only SQLiteException
		/// is caught and rolled back; the plain exceptions thrown for a missing language or device
		/// id leave this handler.
		/// </summary>
		private void	btnSaveACFunc_Click						( object sender, System.EventArgs e )
		{
			// When the right tab control is on page 1, it is moved back to page 0 before saving.
			if ( this.itFlatTabControlRight.SelectedIndex.ToString() == "1" )
			{
				this.itFlatTabControlRight.SelectedIndex	= 0;
			}

			int parentDeviceId		= myFunc.getNumeric( this.cmbACs.SelectedValue.ToString() );
			cDevice parentDevice	= new cDevice();
			// The parent device is loaded only so that inserts can check its locationId.
			parentDevice.load( myDefs.dbResidence, parentDeviceId );

			int itemId							= myFunc.getNumeric( this.txtAcItemName.Tag.ToString() );
			int	parentId						= myFunc.getNumeric( this.lblAcItemName.Tag.ToString() );
 			// chkAcIsVisible.Tag holds the item's PropertyType, and below 1 means no item is
 			// selected. acGetSecondType receives it before 5000 is mapped to 1000.
 			int mainType						= myFunc.getNumeric( this.chkAcIsVisible.Tag.ToString() );
			int	secondType						= this.acGetSecondType( mainType );
			int	CustomButtonCount				= myFunc.getNumeric( this.lblAcItemOrder.Tag.ToString() );
			int selectedIconId;

			if ( mainType < 1 )
			{
				System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.PleaseSelectAItemWithClick, myDefs.MessageBoxCompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk );
				return;
			}

			// Type 5000 is written as PropertyType 1000.
			if ( mainType == 5000 )
			{
				mainType	= 1000;
			}

			if ( parentId < 1 )
			{
				System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.PleaseFirstSavedGroup, myDefs.MessageBoxCompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk );
				return;
			}

			// Check some values:
			if ( this.txtAcItemName.Text.Length == 0 )
			{
				System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.YouCouldNotAddAControlWithoutName, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
				return;
			}

			// Icon
			selectedIconId				= 1;

			if ( mainType != 1000 && mainType != 5000 && mainType != 2000 && mainType != 3000 && mainType != 4000 && mainType != 4003 && mainType != 3001 )
			{
				selectedIconId	= myFunc.getNumeric( ((ComboBoxItem)this.icbIconAir.SelectedItem).Value.ToString() );
			}

			if ( selectedIconId < 1 )
			{
				System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.PleaseSelectIcon, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
				return;
			}
			// !Icon

			if ( this.cmbAcItemValueType.Visible && myFunc.getNumeric( this.cmbAcItemValueType.SelectedValue.ToString() ) < 1 )
			{
				System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.PleaseSelectValueType, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
				return;
			}

			// !Check some values
			int                                     langId		= 0;

			using (var connection = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
			{
				System.Data.SQLite.SQLiteTransaction	dbTrans		= null;
				System.Data.SQLite.SQLiteCommand		sqlCommand	= null;
				object									obj			= null;

				try
				{
					connection.Open();

					dbTrans				= connection.BeginTransaction();
					sqlCommand			= connection.CreateCommand();
					sqlCommand.Transaction	= dbTrans;

					// A new item gets MAX(ItemId)+1 from Languages; for example, max 41 gives 42.
					// An existing item reuses its LangId and falls back to MAX+1 when that is
					// below 1.
					if (itemId == 0)
					{
						sqlCommand.CommandText	= "SELECT MAX(ItemId) FROM Languages";
						obj			= sqlCommand.ExecuteScalar();

						if ( obj != null )
						{
							langId		= myFunc.getNumeric( obj.ToString() ) + 1;
						}

						if ( langId < 1 )
						{
							throw new System.Exception( myFunc.@_( PanelConfigurator.Langs.LanguageString.DidNotFindLanguageItemId ) );
						}
					}
					else
					{
						sqlCommand.CommandText	= "SELECT LangId FROM Devices Where Id=" + itemId.ToString();
						obj			= sqlCommand.ExecuteScalar();

						if ( obj != null )
						{
							langId		= myFunc.getNumeric( obj.ToString() );
						}

						if ( langId < 1 )
						{
							sqlCommand.CommandText	= "SELECT MAX(ItemId) FROM Languages";
							obj						= sqlCommand.ExecuteScalar();

							if ( obj != null )
							{
								langId					= myFunc.getNumeric( obj.ToString() ) + 1;
							}
						}

						if ( langId < 1 )
						{
							throw new System.Exception( myFunc.@_( PanelConfigurator.Langs.LanguageString.DidNotFindLanguageItemId ) );
						}
					}

					// A visible custom property combo replaces the PropertyType that is written.
					if ( this.cmbAcItemCustomPropertyType.Visible )
					{
						mainType		= myFunc.getNumeric( this.cmbAcItemCustomPropertyType.SelectedValue.ToString() );
					}

					// The Id lookup decides between UPDATE and INSERT, and id 0 always finds no
					// row. Only INSERT sets location, DeviceType 1, ObjectType and ParentId.
					sqlCommand.CommandText	= "SELECT Id FROM Devices WHERE Id =" + itemId.ToString();

					if ( sqlCommand.ExecuteScalar() != null )
					{
						sqlCommand.CommandText	= " UPDATE Devices Set Name = @Name, Visibility = @Visibility, ViewOrder = @ViewOrder, LangId=@LangId, PropertyType=@PropertyType, IconResourcesId=@IconResourcesId,SecondType=@SecondType where Id=@Id";
						sqlCommand.Parameters.AddWithValue("@Id", itemId );
					}
					else
					{
                        sqlCommand.CommandText = " INSERT INTO Devices (Name,Visibility,ViewOrder,LangId, DeviceType, ObjectType, LocationId, SecondType, PropertyType, ParentId, IconResourcesId) VALUES  (@Name,@Visibility,@ViewOrder,@LangId, @DeviceType, @ObjectType, @LocationId, @SecondType, @PropertyType, @ParentId, @IconResourcesId)";

						// A parent with location 0 gives the child location 0; otherwise the
						// form's mainSelectedLocationID is used.
						if ( parentDevice.locationId == 0 )
						{
							sqlCommand.Parameters.AddWithValue("@LocationId", 0);
						}
						else
						{
							sqlCommand.Parameters.AddWithValue("@LocationId", mainSelectedLocationID);
						}

						sqlCommand.Parameters.AddWithValue("@DeviceType", 1);

						sqlCommand.Parameters.AddWithValue("@ObjectType", selectedObjectTypesId);

						sqlCommand.Parameters.AddWithValue("@ParentId", parentId);
					}

					sqlCommand.Parameters.AddWithValue("@SecondType", secondType);
					sqlCommand.Parameters.AddWithValue("@IconResourcesId", selectedIconId);
					sqlCommand.Parameters.AddWithValue("@PropertyType", mainType);

					sqlCommand.Parameters.AddWithValue("@LangId", langId);
					sqlCommand.Parameters.AddWithValue("@Name", this.txtAcItemName.Text);
					// Visibility is stored as 1 for checked and 2 for unchecked, and loading
					// treats only 1 as visible.
					sqlCommand.Parameters.AddWithValue("@Visibility", this.chkAcIsVisible.Checked ? 1 : 2);
					sqlCommand.Parameters.AddWithValue("@ViewOrder", this.txtAcItemOrder.Text);
					sqlCommand.ExecuteNonQuery();

					if (itemId == 0)
					{
						// A new row's id is read as MAX(Id) from Devices inside the same
						// transaction.
						sqlCommand.CommandText	= "SELECT MAX(Id) FROM Devices";
						obj			= sqlCommand.ExecuteScalar();

						if ( obj != null )
						{
							itemId		= myFunc.getNumeric( obj.ToString() );
						}

						if ( itemId < 1 )
						{
							throw new System.Exception( myFunc.@_( PanelConfigurator.Langs.LanguageString.DidnotFindDeviceId ) );
						}
					}

					// delete
					databaseManager.DeviceAttributesDelete( sqlCommand, itemId );

					// The compare value pair is written when the virtual compare field is visible.
					// Otherwise ItemType, derived from mainType by acGetItemType, is written.
					if (this.cmbAcItemVCV.Visible)
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "VirtualCompareValue", this.cmbAcItemVCV.SelectedIndex.ToString(), 0 );
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "VirtualParentDevice", parentDeviceId.ToString(), 0 );
					}
					else
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "ItemType", acGetItemType( mainType ).ToString(), 0 );
					}

					if ( this.txtAcItemSetAdress1.Visible )
					{
						// Address text is stored after myFunc.getAdressDeBi; loading converts
						// values containing '/' with Tools.BinaryToDecimal_2_3.
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SetAddress1", myFunc.getAdressDeBi( this.txtAcItemSetAdress1.Text ), 0 );
					}

					if ( this.txtAcItemReadAdress1.Visible )
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "ReadAddress1", myFunc.getAdressDeBi( this.txtAcItemReadAdress1.Text ), 1 );
					}

					if ( this.txtAcItemActValue.Visible )
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "ActiveValue1", this.txtAcItemActValue.Text, 0 );
					}

					if ( this.txtAcItemSetValue1.Visible )
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SetValue1", this.txtAcItemSetValue1.Text, 0 );
					}

					if ( this.txtAcItemMinValue.Visible )
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "MinValue", this.txtAcItemMinValue.Text, 0 );
					}

					if ( this.txtAcItemMaxValue.Visible )
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "MaxValue", this.txtAcItemMaxValue.Text, 0 );
					}

					if ( this.cbStepValue.Visible )
					{
						string	strValue;
						strValue	= cbStepValue.SelectedItem.ToString();
						strValue	= strValue.Replace( ",", "." );

						// This reverses the load mapping for value type 1: "0.5" is stored as "1",
						// "1" as "2", and so on up to "5" as "10". Any other text writes no
						// SendValueStep.
						if ( this.cmbAcItemValueType.SelectedValue.ToString() == "1" )
						{
							if ( strValue == "0.5" )
							{
								databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SendValueStep", "1", 0 );
							}
							else if ( strValue == "1" )
							{
								databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SendValueStep", "2", 0 );
							}
							else if ( strValue == "2" )
							{
								databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SendValueStep", "4", 0 );
							}
							else if ( strValue == "3" )
							{
								databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SendValueStep", "6", 0 );
							}
							else if ( strValue == "4" )
							{
								databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SendValueStep", "8", 0 );
							}
							else if ( strValue == "5" )
							{
								databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SendValueStep", "10", 0 );
							}
						}
						else
						{
							databaseManager.DeviceAttributeSave( sqlCommand, itemId, "SendValueStep", strValue, 0 );
						}
					}

					if ( this.cmbClimateOneBit.Visible )
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "ACSPTSendAction", cmbClimateOneBit.SelectedValue.ToString(), 0 );
					}

					if ( cmbAcItemValueType.Visible )
					{
						databaseManager.DeviceAttributeSave( sqlCommand, itemId, "ValueType", this.cmbAcItemValueType.SelectedValue.ToString(), 0 );
					}

					if ( mainType == 1000 || mainType == 5000 )
					{
						databaseManager.DeviceAttributeSave(sqlCommand, itemId, "ACCustomButtonCount", CustomButtonCount.ToString(), 0);
					}

					// PassiveValue1 is always written as "00".
					databaseManager.DeviceAttributeSave( sqlCommand, itemId, "PassiveValue1", "00", 0 );
					languageTableACItem.Save( sqlCommand, langId, this.txtAcItemName.Text );

					// After the commit, the Tag keeps the saved id, the detail panel is cleared
					// and the parent AC is reloaded to refresh its child list.
					dbTrans.Commit();
					this.txtAcItemName.Tag = itemId;
					this.acItemClear();
					acLoad(parentDeviceId);
				}
				catch ( System.Data.SQLite.SQLiteException ex )
				{
					System.Windows.Forms.MessageBox.Show( myFunc.@_( PanelConfigurator.Langs.LanguageString.ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage ) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );

					if ( dbTrans != null )
					{
						try
						{
							dbTrans.Rollback();
						}
						catch ( System.Data.SQLite.SQLiteException exRollback )
						{
							// Handle rollback failure
							System.Windows.Forms.MessageBox.Show( PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage + exRollback.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
						}
						finally
						{
							dbTrans.Dispose();
						}
					}
				}
				finally
				{
					if ( sqlCommand != null )
					{
						sqlCommand.Dispose();
					}
				}
			}

			// Runs after the connection block, whether the transaction committed or rolled back,
			// with the langId reached by then.
			languageTableACItem.UpdateValues( "Name", "Devices", "LangId", langId );
		}
	}
}
