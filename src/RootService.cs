/*
 * Newtonsoft.Json shapes for a reply whose data key holds one ServiceData object rather than an
 * array, so a JSON array there fails to bind. Every date part and total_days arrives as a string.
 */
using Newtonsoft.Json;

public class RootService
{
    [JsonProperty("msg")]
    public string Msg { get; set; }

    [JsonProperty("sts")]
    public string Sts { get; set; }

    [JsonProperty("data")]
    public ServiceData Data { get; set; }
}

public class ServiceData
{
    [JsonProperty("start_date")]
    public string StartDate { get; set; }

    [JsonProperty("end_date")]
    public string EndDate { get; set; }

    [JsonProperty("year")]
    public string Year { get; set; }

    [JsonProperty("month")]
    public string Month { get; set; }

    [JsonProperty("day")]
    public string Day { get; set; }

    [JsonProperty("total_days")]
    public string TotalDays { get; set; }
}
