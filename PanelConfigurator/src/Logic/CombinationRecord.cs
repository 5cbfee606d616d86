/*
 * Builds and reads binary trees of combination records, where inner nodes carry a logic operator
 * and DeviceRecord leaves carry an id. GenerateCombinationRecordTree lays out a tree for n rules
 * keyed 1 to 2n-1 in heap order. The nested converter rebuilds a tree from JSON by recursing into
 * its left and right objects. GenerateCombinationDic flattens any tree into a dictionary keyed in
 * post-order, so its keys do not match the heap keys.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PanelConfigurator.Logic
{
    public static class CombinationTree
    {
        /// <summary>
        /// Read-only converter that applies only to the exact types given to its constructor, so
        /// reading an ICombinationRecord lets it choose the concrete record class from the JSON.
        /// </summary>
        public class CombinationTreeJsonConverter : JsonConverter
        {
            readonly Type[] _types;

            public CombinationTreeJsonConverter(params Type[] types)
            {
                _types = types;
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException(); // won't be called because CanWrite returns false
            }

            /// <summary>
            /// A non-null id makes a DeviceRecord leaf, and any children in the JSON are ignored.
            /// Otherwise a logic equal to DIRECTLOGIC gives a DirectRecord and any other value a
            /// CombinationRecord, whose left and right objects are read by calling this method on
            /// their own readers. For example, {"id":null,"logic":X,"left":{"id":5,"logic":0}},
            /// with X not DIRECTLOGIC, gives a CombinationRecord with device 5 on the left and a
            /// null right.
            /// </summary>
            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                JObject jObject = JObject.Load(reader);
                if (jObject.Type == JTokenType.Object)
                {
                    int? Id = jObject["id"].Value<int?>();
                    ICombinationRecord comb = null;
                    if (Id == null)
                    {
                        if (jObject["logic"].Value<int>() == (int)LogicCombinationCondition.DIRECTLOGIC)
                        {
                            comb = new DirectRecord();
                        }
                        else
                        {
                            comb = new CombinationRecord();
                        }
                        if (jObject["left"] != null && jObject["left"].Type == JTokenType.Object)
                        {
                            comb.left = (ICombinationRecord)ReadJson(jObject["left"].CreateReader(), objectType, existingValue, serializer);
                        }
                        if (jObject["right"] != null && jObject["right"].Type == JTokenType.Object)
                        {
                            comb.right = (ICombinationRecord)ReadJson(jObject["right"].CreateReader(), objectType, existingValue, serializer);
                        }
                    }
                    else
                    {
                        comb = new DeviceRecord();
                        comb.right = null;
                        comb.left = null;

                    }
                    // Id and logic always come from the JSON, overwriting the logic preset by the
                    // DirectRecord and DeviceRecord constructors.
                    comb.id = Id;
                    comb.logic = jObject["logic"].Value<int>();
                    return comb;
                }
                else
                    return null;


            }

            /// <summary>
            /// Because of this the serializer never calls WriteJson and writes these records with
            /// its default handling.
            /// </summary>
            public override bool CanWrite { get { return false; } }

            public override bool CanRead { get { return true; } }

            public override bool CanConvert(Type objectType)
            {
                return _types.Any(t => t == objectType);
            }
        }

        /// <summary>
        /// Adds the left subtree, then the right subtree, then the node itself, each under key
        /// dic.Count + 1: a root with two leaves gives left leaf 1, right leaf 2 and root 3. A null
        /// ptr throws, and keys already present that are not 1 to Count can make Add throw on a
        /// repeat.
        /// </summary>
        public static void GenerateCombinationDic(ICombinationRecord ptr, ref Dictionary<int, ICombinationRecord> dic)
        {
            if (ptr.left != null)
            {
                GenerateCombinationDic(ptr.left, ref dic);
            }
            if (ptr.right != null)
            {
                GenerateCombinationDic(ptr.right, ref dic);
            }
            dic.Add(dic.Count + 1, ptr);
        }

        public class CombinationRecord : CombinationRecordAbs
        {

            public CombinationRecord() : base()
            {
            }
        }

        public class DirectRecord : CombinationRecordAbs
        {

            public DirectRecord() : base()
            {
                logic = (int)LogicCombinationCondition.DIRECTLOGIC;
            }
        }

        /// <summary>
        /// Leaf for one rule; GuiLogicData reads its id as a LogicRuleId.
        /// </summary>
        public class DeviceRecord : CombinationRecordAbs
        {
            public DeviceRecord() : base()
            {
                logic = 0;
            }



        }
        public interface ICombinationRecord
        {
            int? id { get; set; }
            ICombinationRecord left { set; get; }
            ICombinationRecord right { get; set; }

            int logic { get; set; }
        }
        public abstract class CombinationRecordAbs : ICombinationRecord
        {
            public int? id { get; set; }
            public ICombinationRecord left { set; get; }
            public ICombinationRecord right { get; set; }
            public int logic { get; set; }
            protected CombinationRecordAbs()
            {
            }

        }
        /// <summary>
        /// One rule gives a DirectRecord under key 1 whose only child, on the left, is a
        /// DeviceRecord under key 2.
        /// </summary>
        public static Dictionary<int, ICombinationRecord> GenerateCombinationRecordTreeForSingle()
        {
            Dictionary<int, ICombinationRecord> lstRecordlevels = new Dictionary<int, ICombinationRecord>();
            var ptr = new DirectRecord() { };
            lstRecordlevels.Add(1, ptr);
            var left = new DeviceRecord();
            ptr.left = left;
            lstRecordlevels.Add(2, left);
            return lstRecordlevels;
        }
        /// <summary>
        /// Generate necessary tree record according to number of device rules
        /// </summary>
        /// <param name="n">number of device rules</param>
        /// <param name="combtype">the combination type of logical comparison</param>
        /// <returns>return all tree records according to "n", All records are from 1 to 2n-1</returns>
        /// <remarks>This function is used to generate necessary comparison record given the number of devices and logical comparison operator, the generated tree is a full tree that all inner tree node has a left child AND a right child except that some left node due to row n is even number </remarks> 
        public static Dictionary<int, ICombinationRecord> GenerateCombinationRecordTree(int n, LogicCombinationCondition combtype)
        {
            if (n == 1)
                return GenerateCombinationRecordTreeForSingle();

            int k;
            ICombinationRecord pointer;
            ICombinationRecord app;

            k = 1;
            pointer = new CombinationRecord();
            app = pointer;
            app.logic = (int)combtype;

            Dictionary<int, ICombinationRecord> lstRecordlevels = new Dictionary<int, ICombinationRecord>();

            lstRecordlevels.Add(1, pointer);

            // Heap numbering: the parent of k is k / 2. Keys below n become operator nodes and
            // keys n to 2n-1 become DeviceRecord leaves, giving n leaves and n-1 operators. For n
            // = 3, keys 1 and 2 are operators; 1 gets right 2 and left 3, and 2 gets right 4 and
            // left 5. With n of 0 or less only the root is returned.
            if (n > 1)
            {
                while ((k = k + 1) < n + n)
                {
                    ICombinationRecord rec = null;



                    if (k < n)
                    {
                        rec = new CombinationRecord();
                        rec.logic = (int)combtype;
                    }
                    else
                    {
                        rec = new DeviceRecord();
                    }

                    // Children are filled in key order, so when pointer is full it moves to k / 2,
                    // which so far has at most its right child. As a result pointer is always node
                    // k / 2 when the child is attached, and even keys go right and odd keys go
                    // left.
                    while (pointer.left != null && pointer.right != null)
                    {
                        pointer = lstRecordlevels[k / 2];
                    }
                    if (k % 2 == 1)// odd number pos => left node
                        pointer.left = rec;
                    else
                        pointer.right = rec;
                    lstRecordlevels.Add(k, rec);
                }
            }
            return lstRecordlevels;
        }
    }
}
