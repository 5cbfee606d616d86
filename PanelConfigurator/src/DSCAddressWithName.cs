/*
 * Pairs a DSC partition and zone address with a display name, which ToString returns. Hashing
 * combines partition, zone and name as text; for example, 1, 3 and "Door" hash the string
 * "1:3(Door)".
 */
using System.Collections;
using SelleZa.Forms;

namespace PanelConfigurator
{
    public class DSCAddressWithName : DSCAddress, IEqualityComparer
    {
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Leaves Name null.
        /// </summary>
        public DSCAddressWithName()
        {
        }
        public DSCAddressWithName(int partition, int zone, string name):base(partition, zone)
        {
            Name = name;
        }

        public string Name { get; set; }
        public override int GetHashCode()
        {
            string part = Partition.ToString() + ":" + Zone.ToString() + "(" + Name + ")";
            return part.GetHashCode();
        }

        /// <summary>
        /// Treats x and y as equal when their GetHashCode results match.
        /// </summary>
        public bool Equals(object x, object y)
        {
            return x.GetHashCode() == y.GetHashCode();
        }

        public int GetHashCode(object obj)
        {
           string part= Partition.ToString() +":"+Zone.ToString()+"("+Name+")";
           return part.GetHashCode();
        }
    }
}
