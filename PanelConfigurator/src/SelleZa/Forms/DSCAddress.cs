namespace SelleZa.Forms
{
    /// <summary>
    /// The address of a DSC alarm panel item: its partition and zone.
    /// </summary>
    public class DSCAddress
    {
        public int Partition { get; set; }
        public int Zone { get; set; }

        public DSCAddress()
        {
        }

        public DSCAddress(int partition, int zone)
        {
            Partition = partition;
            Zone = zone;
        }
    }
}
