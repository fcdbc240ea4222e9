/*
 * Holds one sort column from a Syncfusion request, with Direction read from JSON by its name.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace valdaRia.Domain.Core.ViewModels
{
    public class SyncfusionDataAdapterSort
    {
        public string Name { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SortDirection Direction { get; set; }
        /// <summary>
        /// Removes "ending" from the enum name and upper-cases the rest, so a value named
        /// Descending gives "name DESC". The name is used exactly as passed.
        /// </summary>
        public string ToString(string name)
        {
            return name + " " + Direction.ToString().Replace("ending", "").ToUpper();
        }
    }
}
