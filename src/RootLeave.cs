/*
 * Newtonsoft.Json shapes for a leave-list response: RootLeave carries msg, sts and action beside a
 * Data array of Leave, and each Leave nests a User with name and email fields.
 */
using Newtonsoft.Json;

public class RootLeave
{
    [JsonProperty("msg")]
    public string Msg { get; set; }

    [JsonProperty("data")]
    public Leave[] Data { get; set; }

    [JsonProperty("sts")]
    public string Sts { get; set; }

    [JsonProperty("action")]
    public string Action { get; set; }
}

public class Leave
{
    [JsonProperty("id")]
    public string Id { get; set; }

    /// <summary>
    /// From and to dates stay raw strings, so nothing here checks their format or their order.
    /// </summary>
    [JsonProperty("from_date")]
    public string FromDate { get; set; }

    [JsonProperty("to_date")]
    public string ToDate { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("emp_id")]
    public string EmpId { get; set; }

    [JsonProperty("user")]
    public User User { get; set; }
    /// <summary>
    /// This property has no JsonProperty, so Newtonsoft binds it by its own name and matches a
    /// "Name" key case-insensitively. If the reply has no such key, it stays null.
    /// </summary>
    public string Name { get; set; }
}

public class User
{
    [JsonProperty("user_email")]
    public string UserEmail { get; set; }

    [JsonProperty("user_first_name")]
    public string UserFirstName { get; set; }

    [JsonProperty("user_last_name")]
    public string UserLastName { get; set; }
}
