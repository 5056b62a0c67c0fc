using System;
using System.Collections.Generic;

namespace KursOrganizer
{
    /// <summary>The region information a location keeps.</summary>
    [Serializable]
    public class GebietsLocationsList
    {
        public List<gebietsLocations> Data { get; set; } = new List<gebietsLocations>();
    }
}
