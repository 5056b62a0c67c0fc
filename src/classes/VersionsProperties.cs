using System;

namespace MITETOR.classes
{
    /// <summary>The versions of the settings and the basic texts stored locally, compared at start with the central storage.</summary>
    [Serializable]
    public class VersionsProperties
    {
        public int propertiesVersion { get; set; }

        public int legacyVersion { get; set; }
    }
}
