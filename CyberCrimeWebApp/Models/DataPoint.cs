using Newtonsoft.Json;

namespace CyberCrimeWebApp.Models
{
    /// <summary>
    /// One chart point, serialized as {"label": ..., "y": ...} for the chart's dataPoints.
    /// </summary>
    public class DataPoint
    {
        public DataPoint(string label, double y)
        {
            Label = label;
            Y = y;
        }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("y")]
        public double Y { get; set; }
    }
}
