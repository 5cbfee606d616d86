/*
 * Holds one LogicCombination row whose logic is stored in the Value column as JSON built from a
 * LogicCombinations object. rule1, rule2 and operatr have no columns of their own. save folds them
 * into that object just before serializing, either as a single rule id or as a left/right pair
 * joined by an operator. Choosing between UPDATE and INSERT and reading back a new Id work the
 * same way as the other save methods here.
 */
using Newtonsoft.Json;
using System;
using System.Data.SQLite;
using static myDefs;

namespace PanelConfigurator
{
    public class cLogicCombination
    {
        private Int32 mId;
        private string mName;
        private Int32 mItemOrder;
        private string mDescription;
        private LogicCombinations mLc;


        private Int32 mRule1;
        private Int32 mRule2;
        private Int32 mOperator;

        public Int32 id { get => mId; set => mId = value; }
        public string name { get => mName; set => mName = value; }
        public int rule1 { get => mRule1; set => mRule1 = value; }
        public int rule2 { get => mRule2; set => mRule2 = value; }
        public int operatr { get => mOperator; set => mOperator = value; }
        public string description { get => mDescription; set => mDescription = value; }
        public int ıtemOrder { get => mItemOrder; set => mItemOrder = value; }
        public LogicCombinations logicComb { get => mLc; set => mLc = value; }

        public cLogicCombination()
        {
            mId = 0;
            mName = "";
            mItemOrder = 0;
            mDescription = "";
            mLc = new LogicCombinations();
            mRule1 = 0;
            mRule2 = 0;
            mOperator = 0;
        }

        /// <summary>
        /// Returns the row Id. For a fresh object this is the largest Id after the insert, and an
        /// exception is thrown when no positive Id comes back.
        /// </summary>
        public int save(SQLiteCommand command)
        {
            //-------------------------------------------    
            // save edilecek modülü database'den arıyoruz
            //-------------------------------------------
            command.CommandText = "SELECT Id FROM LogicCombination WHERE Id =" + mId.ToString();

            if (command.ExecuteScalar() != null)
            {
                command.CommandText = " UPDATE LogicCombination Set Name = @Name, Value=@Value, Description=@Description, ItemOrder=@ItemOrder where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO LogicCombination (Name, Value, Description, ItemOrder) VALUES (@Name, @Value, @Description, @ItemOrder)";
            }

            //-------------------------------------------
            // save işlemini yapıyoruz
            //-------------------------------------------
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@Description", mDescription);
            command.Parameters.AddWithValue("@ItemOrder", mItemOrder);

            // With a second rule the object becomes a tree: its own id is cleared and new Left and
            // Right objects receive the rule ids. For example, rule1 3, rule2 5 and operator 1
            // give left.id 3, right.id 5 and logic 1. With operator 0, right.id becomes null and
            // logic is 0.
            if (mRule2 > 0)
            {
                this.mLc.id = null;
                this.mLc.right = new Right();
                this.mLc.left = new Left();

                this.mLc.right.id = mRule2 > 0 && mOperator > 0 ? mRule2 : (Int32?)null;
                this.mLc.logic = mOperator;
                this.mLc.left.id = mRule1 > 0 ? mRule1 : (Int32?)null;

            }
            else
            {
                // Without a second rule only the id is set to rule1; logic, left and right keep
                // whatever mLc already held.
                this.mLc.id = mRule1;
            }
            // Serialized without indentation, unlike the Params JSON of LogicActions. mLc is
            // changed in place, so logicComb shows the built structure after save.
            string params1 = JsonConvert.SerializeObject(this.mLc);


            command.Parameters.AddWithValue("@Value", params1);

            Int32 rowsAffected = command.ExecuteNonQuery();
            //-------------------------------------------
            // Modül databazede yok ise en sondaki nice id ile save ediyoruz

            if (mId == 0)
            {
                command.CommandText = "SELECT MAX(Id) FROM LogicCombination";
                object value = command.ExecuteScalar();
                if (value != null)
                {
                    mId = myFunc.getNumeric(value.ToString());
                }
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Id"));
                }

            }

            return this.mId;

        }
    }
}
