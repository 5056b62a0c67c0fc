using System;
using System.Collections.Generic;

namespace MITETOR.classes
{
    /// <summary>The industry codes (WZ 2008 / NACE), kept serialized in the central storage under "NaceList".</summary>
    [Serializable]
    public class naceList
    {
        public List<naceClass> data { get; set; } = new List<naceClass>();
    }

    /// <summary>One industry code: the code as written and its parts as numbers, its name and category.</summary>
    [Serializable]
    public class naceClass
    {
        public string baseCode { get; set; }

        public int baseInt { get; set; }

        public int categoryInt { get; set; }

        public int detailInt { get; set; }

        public string Name { get; set; }

        public string Category { get; set; }

        public string CategoryName { get; set; }
    }

    /// <summary>The industry code list loaded at start.</summary>
    public static class naceHandler
    {
        public static naceList publicNaceList { get; set; } = new naceList();
    }
}
