// Stand-in for the OpenIAB (OnePF) store plug-in: the settings given to OpenIAB.init.
using System.Collections.Generic;

namespace OnePF
{
    public class Options
    {
        // Store name -> public key used to check the store's signatures.
        public Dictionary<string, string> storeKeys = new Dictionary<string, string>();
    }
}
