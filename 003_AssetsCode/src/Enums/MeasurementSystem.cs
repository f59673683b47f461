/*
 * String identifiers for the metric and imperial unit systems.
 */
namespace Assets.Code.Enums
{
    public class MeasurementSystem
    {
        public static readonly string METRIC = "metric";
        public static readonly string IMPERIAL = "imperial";
    }
}
