/*
 * Keeps one process-wide table of CoreManager objects keyed by name. RegisterCore adds a core only
 * under a non-empty name that is not yet taken, and reports the outcome as a bool instead of
 * throwing.
 */
using System;
using System.Collections.Generic;


namespace TelneDor
{
    public static class CoreMain
    {
        /// <summary>
        /// Every change shown here goes through lock (Cores). The default string comparer makes
        /// names case-sensitive, so "Amp1" and "amp1" are two cores.
        /// </summary>
        internal static Dictionary<string,CoreManager> Cores = new Dictionary<string,CoreManager>();
        /// <param name="core"></param>
        /// <param name="CoreName"></param>
        public static bool RegisterCore(CoreManager core, string CoreName)
        {
            if (core == null || string.IsNullOrEmpty(CoreName))
            {
                return false;
            }
            else
            {
                try
                {
                    lock (Cores)
                    {
                        // A second registration under a taken name returns false and keeps the
                        // first core.
                        if(Cores.ContainsKey(CoreName)) 
                        {
                            return false;
                        }
                        else
                        {
                            Cores.Add(CoreName, core);
                            return true;
                        }
                    }
                    
                }
                catch (Exception e)
                {
                    // Any exception raised while adding also ends in false, after one printed
                    // line.
                    var Error = new Error("TPNET_Core");
                    Error.PrintLine("Error adding Core {0} to main list.Exception:", CoreName, e.Message);
                    return false;
                }
            }
        }
    }
}
