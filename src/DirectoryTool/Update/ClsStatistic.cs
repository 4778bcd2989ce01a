/*
 * Keeps one usage counter per tab name, loaded from and written back to the registry section
 * "Statistics". Initialiase must run for a tab before Increase, otherwise the dictionary read in
 * Increase throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;

namespace DirectoryTool.Update
{

    /// <summary>
    /// class to store program statistics
    /// one counter per tab name, kept in the registry
    /// </summary>
    public class ClsStatistic
    {
        readonly Dictionary<string, int> _Statistic = new Dictionary<string, int>();

        public void Initialiase(string TabName)
        {
            var avalunt = Convert.ToInt32(ClsRegistry.RegReadValue("Statistics", TabName, 0));
            _Statistic[TabName] = avalunt;
        }

        public void Increase(string TabName)
        {
            // Every increment is written to the registry at once.
            _Statistic[TabName] = _Statistic[TabName] + 1;
            ClsRegistry.RegWriteValue("Statistics", TabName, _Statistic[TabName]);
        }

        public override string ToString()
        {
            string aResult = "";
            foreach (string aKey in _Statistic.Keys)
            {
                // Each entry becomes one line like "Tab|3".
                aResult += aKey;
                aResult += "|";
                aResult += Convert.ToString(_Statistic[aKey]);
                aResult += "\r\n";
            }

            return aResult;
        }
    }
}
