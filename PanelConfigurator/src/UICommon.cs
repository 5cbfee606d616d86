/*
 * Builds the input/output choice lists for the configurator's selectors, sized by the I/O kit code
 * stored in the residence database's Settings table. Both builders choose their counts from the
 * same chain of IsAttached checks, each of which runs its own query for the SystemInOutType
 * setting. When no check matches, they fall back to three inputs and three outputs.
 * CreateIOOptions fills a two-column DataTable with value/label rows, while CreateIOOptionCbItems
 * returns ComboboxItem objects for the inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// UI共通処理クラス
/// </summary>
namespace PanelConfigurator
{
    public static class UICommon
    {
        /// <summary>
        /// Values combine bitwise, e.g. OutputNumberOnly | Col0Short is 3; None leaves every output
        /// value at its default "OUTPUTn" form.
        /// </summary>
        [Flags]
        public enum CreateIOOptionsOpts
        {
            None = 0,
            OutputNumberOnly = 1,
            Col0Short = 2,
        }
        /// <summary>
        /// CreateIOOptions
        ///     create IO Options by datatable
        /// </summary>
        /// <param name="dataTable">Datatable</param>
        /// <param name="displayInputs">
        /// display Input option(s)
        /// </param>
        /// <param name="displayOutputs">
        /// display Output option(s)
        /// </param>
        /// <param name="addChoose">
        /// add "Select" option to the combobox
        /// </param>
        public static void CreateIOOptions(DataTable dataTable, bool displayInputs = true,
            bool displayOutputs = true, bool addChoose = true, CreateIOOptionsOpts opts = CreateIOOptionsOpts.None)
        {
            // Three each applies when the setting row is missing or holds a code none of the
            // checks below tests for.
            int maxInNumber = 3;
            int maxOutNumber = 3;

            // The first matching check wins: code 2 gives 5 in and 5 out, 3 gives 6 and 6, 4 gives
            // 10 and 12, 6 gives 5 and 6, and 5 gives none. Each call runs a separate Settings
            // query, so up to five queries run before the counts are fixed.
            if (IsAttached5IO())
            {
                maxInNumber = 5;
                maxOutNumber = 5;
            }
            else if (IsAttached6IO())
            {
                maxInNumber = 6;
                maxOutNumber = 6;
            }
            else if (IsAttached12IO())
            {
                maxInNumber = 10;
                maxOutNumber = 12;
            }
            else if (IsAttachedAnalogIO())
            {
                maxInNumber = 5;
                maxOutNumber = 6;
            }
            else if (IsAttachedNoneIO())
            {
                maxInNumber = 0;
                maxOutNumber = 0;
            }

            // Rows are appended in a fixed order (Choose, then inputs, then outputs), and a bound
            // control shows them in that order.
            if (addChoose)
            {
                /* 0 - Option */
                DataRow dr0 = dataTable.NewRow();
                // Column 0 receives the int 0 here but strings in every other row, so its column
                // type must accept both.
                dr0[0] = 0;
                dr0[1] = myFunc._("Choose");
                dataTable.Rows.Add(dr0);
            }
            if (displayInputs)
            {
                // Inputs are numbered from 1: with a count of 5 the rows run from IN1/INPUT1 to
                // IN5/INPUT5.
                for (int i = 1; i <= maxInNumber; i++)
                {
                    DataRow dri = dataTable.NewRow();
                    dri[0] = "IN" + i.ToString();
                    dri[1] = "INPUT" + i.ToString();
                    dataTable.Rows.Add(dri);
                }
            }
            if (displayOutputs)
            {
                int outOffset = 51;

                for (int j = 1; j <= maxOutNumber; j++)
                {
                    DataRow drOut = dataTable.NewRow();
                    string colValue = "";
                    // OutputNumberOnly is tested first and wins over Col0Short when both are set.
                    // With offset 51, output 1 becomes "51" and output 12 becomes "62". Otherwise
                    // Col0Short gives "OUT1" and no flag gives "OUTPUT1".
                    if ((opts & CreateIOOptionsOpts.OutputNumberOnly) == CreateIOOptionsOpts.OutputNumberOnly)
                        colValue = (outOffset + j - 1).ToString();
                    else
                    {
                        if ((opts & CreateIOOptionsOpts.Col0Short) == CreateIOOptionsOpts.Col0Short)
                            colValue = "OUT" + j.ToString();
                        else
                            colValue = "OUTPUT" + j.ToString();
                    }
                    drOut[0] = colValue;
                    // The label column stays "OUTPUTn" whatever the options, so only the stored
                    // value changes.
                    drOut[1] = "OUTPUT" + j.ToString();
                    dataTable.Rows.Add(drOut);
                }
            }
        }

        /// <summary>
        /// CreateIOOptionCbItems
        ///     create Combobox IO Items
        /// </summary>
        /// <param name="comboBox">Combobox target</param>
        /// <param name="displayInputs">
        /// display Input option(s)
        /// </param>
        /// <param name="displayOutputs">
        /// display Output option(s)
        /// </param>
        /// <param name="addChoose">
        /// add "Select" option to the combobox
        /// </param>
        public static List<ComboboxItem> CreateIOOptionCbItems(ComboBox comboBox,
            bool displayInputs = true, bool displayOutputs = true, bool addChoose = true)
        {
            List<ComboboxItem> items = new List<ComboboxItem>();

            // This is the same code-to-count table as in CreateIOOptions, so both must change
            // together when a kit code is added.
            int maxInNumber = 3;
            int maxOutNumber = 3;

            if (IsAttached5IO())
            {
                maxInNumber = 5;
                maxOutNumber = 5;
            }
            else if (IsAttached6IO())
            {
                maxInNumber = 6;
                maxOutNumber = 6;
            }
            else if (IsAttached12IO())
            {
                maxInNumber = 10;
                maxOutNumber = 12;
            }
            else if (IsAttachedAnalogIO())
            {
                maxInNumber = 5;
                maxOutNumber = 6;
            }
            else if (IsAttachedNoneIO())
            {
                maxInNumber = 0;
                maxOutNumber = 0;
            }

            if (addChoose)
            {
            }
            if (displayInputs)
            {
                for (int i = 1; i <= maxInNumber; i++)
                {
                    // Text is the shown label and Value the stored code, matching columns 1 and 0
                    // of the input rows built by CreateIOOptions.
                    ComboboxItem cbi = new ComboboxItem();
                    cbi.Text = "INPUT" + i.ToString();
                    cbi.Value = "IN" + i.ToString();
                    items.Add(cbi);
                }
            }
            if (displayOutputs)
            {
                for (int o = 1; o <= maxOutNumber; o++)
                {
                }
            }
            return items;
        }

        /// <summary>
        /// IsAttached5IO
        ///     Attached 5 I/O KIT
        /// </summary>
        public static bool IsAttached5IO()
        {
            bool result = false;
            // The setting is read fresh on every call with nothing cached, so a changed setting
            // takes effect on the next call.
            DataTable settings = myDefs.dbResidence.dtfill("SELECT * from Settings where Key='SystemInOutType'");
            if (settings.Rows.Count > 0)
            {
                // The value is compared as text, so this only matches when the stored value's
                // ToString is exactly "2"; an empty result table gives false.
                result = (myFunc.getTableValueFromKey(settings, "SystemInOutType").ToString() == "2");
            }
            return result;
        }
        /// <summary>
        /// IsAttached6IO
        ///     Attached 6 I/O KIT
        /// </summary>
        public static bool IsAttached6IO()
        {
            bool result = false;
            DataTable settings = myDefs.dbResidence.dtfill("SELECT * from Settings where Key='SystemInOutType'");
            if (settings.Rows.Count > 0)
            {
                // Same query as IsAttached5IO, matching the code "3".
                result = (myFunc.getTableValueFromKey(settings, "SystemInOutType").ToString() == "3");
            }
            return result;
        }
        /// <summary>
        /// IsAttached12IO
        ///     Attached 12 I/O KIT
        /// </summary>
        public static bool IsAttached12IO()
        {
            bool result = false;
            DataTable settings = myDefs.dbResidence.dtfill("SELECT * from Settings where Key='SystemInOutType'");
            if (settings.Rows.Count > 0)
            {
                // Matches code "4", the kit with 10 inputs and 12 outputs in the builders above.
                result = (myFunc.getTableValueFromKey(settings, "SystemInOutType").ToString() == "4");
            }
            return result;
        }
        /// <summary>
        /// IsAttachedAnalogIO
        ///     Attached Analog I/O KIT
        /// </summary>
        public static bool IsAttachedAnalogIO()
        {
            bool result = false;
            DataTable settings = myDefs.dbResidence.dtfill("SELECT * from Settings where Key='SystemInOutType'");
            if (settings.Rows.Count > 0)
            {
                // Matches code "6"; the builders give this kit 5 inputs and 6 outputs.
                result = (myFunc.getTableValueFromKey(settings, "SystemInOutType").ToString() == "6");
            }
            return result;
        }
        /// <summary>
        /// IsAttachedNoneIO
        ///     IO Module Attached None
        /// </summary>
        public static bool IsAttachedNoneIO()
        {
            bool result = false;
            DataTable settings = myDefs.dbResidence.dtfill("SELECT * from Settings where Key='SystemInOutType'");
            if (settings.Rows.Count > 0)
            {
                // Code "5" sets both counts to zero, so CreateIOOptions then adds only the Choose
                // row when addChoose is set.
                result = (myFunc.getTableValueFromKey(settings, "SystemInOutType").ToString() == "5");
            }
            return result;
        }
    }
}
