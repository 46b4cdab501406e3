// Stand-in for AutoCAD's summary info: the drawing's custom properties, in the order they were added.
using System;
using System.Collections.Generic;
using AutoCAD;

namespace AcadHost
{
    class SummaryInfo : AcadSummaryInfo
    {
        readonly List<string> keys = new List<string>(), values = new List<string>();

        int Find(string key)
        {
            int index = keys.IndexOf(key);
            if (index < 0) throw new ArgumentException("No custom property " + key);
            return index;
        }

        public int NumCustomInfo() => keys.Count;

        public void GetCustomByIndex(int Index, out string pKey, out string pValue)
        {
            pKey = keys[Index];
            pValue = values[Index];
        }

        public void GetCustomByKey(string key, out string pValue) => pValue = values[Find(key)];

        public void SetCustomByIndex(int Index, string key, string Value)
        {
            values[Index] = Value;
            keys[Index] = key;
        }

        public void SetCustomByKey(string key, string Value) => values[Find(key)] = Value;

        public void AddCustomInfo(string key, string Value)
        {
            if (keys.Contains(key)) throw new ArgumentException("Custom property " + key + " exists");
            keys.Add(key);
            values.Add(Value);
        }

        public void RemoveCustomByIndex(int Index)
        {
            keys.RemoveAt(Index);
            values.RemoveAt(Index);
        }

        public void RemoveCustomByKey(string key) => RemoveCustomByIndex(Find(key));
    }
}
