/*
 * Newtonsoft.Json shapes for a per-employee shift report. Welcome wraps one Data object, whose
 * Details array holds Detail entries. Each entry pairs a date string with a single Shifts object
 * of times and totals, and filter and action come back beside it.
 */
using Newtonsoft.Json;

public class Welcome
{
    [JsonProperty("msg")]
    public string Msg { get; set; }

    [JsonProperty("sts")]
    public string Sts { get; set; }

    [JsonProperty("data")]
    public Data Data { get; set; }

    [JsonProperty("filter")]
    public string Filter { get; set; }

    [JsonProperty("action")]
    public string Action { get; set; }
}

public class Data
{
    [JsonProperty("emp_id")]
    public string EmpId { get; set; }

    [JsonProperty("user_first_name")]
    public string UserFirstName { get; set; }

    [JsonProperty("user_last_name")]
    public string UserLastName { get; set; }

    [JsonProperty("details")]
    public Detail[] Details { get; set; }
}

public class Detail
{
    /// <summary>
    /// Because Shifts is one object rather than an array, each Detail carries at most one set of
    /// shift and break times for its date.
    /// </summary>
    [JsonProperty("date")]
    public string Date { get; set; }

    [JsonProperty("shifts")]
    public Shifts Shifts { get; set; }
}

public class Shifts
{
    [JsonProperty("start_shift")]
    public string StartShift { get; set; }

    [JsonProperty("end_shift")]
    public string EndShift { get; set; }

    [JsonProperty("start_break")]
    public string StartBreak { get; set; }

    [JsonProperty("end_break")]
    public string EndBreak { get; set; }

    /// <summary>
    /// Mapped from camelCase keys, unlike the snake_case ones above. These totals stay strings and
    /// are not parsed here.
    /// </summary>
    [JsonProperty("totalBreak")]
    public string TotalBreak { get; set; }

    [JsonProperty("totalHours")]
    public string TotalHours { get; set; }

    [JsonProperty("workingHours")]
    public string WorkingHours { get; set; }
}
