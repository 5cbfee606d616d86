/*
 * Plain data holders with public fields and no logic: a service item and its list of source-data
 * entries, each with its own LangId.
 */
using System.Collections.Generic;

namespace PanelConfigurator
{
    public class ServiceItemBase
    {
        public string title;
        public string itemType;
        public int serviceCode;
        public int viewOrder;
        public int visibility;
        public int LangId;
        public List<SourceDataItem> sourceData;

        public ServiceItemBase()
        {

        }
    }

    public class SourceDataItem
    {
        public string name;
        public int LangId;
        public SourceDataItem()
        {

        }
    }
}
