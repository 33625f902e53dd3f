/*
 * Newtonsoft.Json binds an announcement-list response to RootAnounce: each JsonProperty maps a
 * snake_case key to a property, and the announcement array becomes Announcement items.
 */
using System;
using Newtonsoft.Json;

public class RootAnounce
{
    [JsonProperty("count")]
    public long Count { get; set; }

    [JsonProperty("msg")]
    public string Msg { get; set; }

    [JsonProperty("sts")]
    public string Sts { get; set; }

    [JsonProperty("announcement")]
    public Announcement[] Announcement { get; set; }
}

public class Announcement
{
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("title")]
    public string Title { get; set; }

    [JsonProperty("text")]
    public string Text { get; set; }

    [JsonProperty("poster")]
    public string Poster { get; set; }

    /// <summary>
    /// DateTimeOffset, not string, so the serializer parses this key and timestamp as dates. Text
    /// it cannot read as a date makes deserialization throw, and an absent key leaves
    /// default(DateTimeOffset).
    /// </summary>
    [JsonProperty("dated")]
    public DateTimeOffset Dated { get; set; }

    [JsonProperty("user_id")]
    public string UserId { get; set; }

    [JsonProperty("business_id")]
    public string BusinessId { get; set; }

    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("timestamp")]
    public DateTimeOffset Timestamp { get; set; }

    [JsonProperty("img_path")]
    public string ImgPath { get; set; }
}
