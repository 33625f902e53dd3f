/*
 * Newtonsoft.Json response shapes centred on RootObject, an envelope of msg and sts plus sections
 * that a given reply may or may not include: per-day shift rows in Data, a user profile in
 * UserData with its nested UserExtra, role names, linked businesses and promotion entries. A key
 * absent from a reply leaves its property null. UserBusiness is also the element type of
 * Person.BusinessList. No property here is typed BusinessExtra or Configurations, and Telegram is
 * reached only through Configurations.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// Work settings nested in UserData. Hour limits, rate, overtime, times and salary all arrive as
/// strings, so they must be parsed before any comparison or sum.
/// </summary>
public class UserExtra
    {
        [JsonProperty("user_business")]
        public string UserBusiness { get; set; }

        [JsonProperty("user_abn")]
        public string UserAbn { get; set; }

        [JsonProperty("max_hour_per_week")]
        public string MaxHourPerWeek { get; set; }

        [JsonProperty("max_hour_per_day")]
        public string MaxHourPerDay { get; set; }

        [JsonProperty("rate_per_hour")]
        public string RatePerHour { get; set; }

        [JsonProperty("over_time_hour")]
        public string OverTimeHour { get; set; }

        [JsonProperty("start_time")]
        public string StartTime { get; set; }

        [JsonProperty("end_time")]
        public string EndTime { get; set; }

        [JsonProperty("fixed_salary")]
        public string FixedSalary { get; set; }
    }

    /// <summary>
    /// Profile under the user_data key. Ids, dates and phone numbers are plain strings, so
    /// deserialization enforces no format on them.
    /// </summary>
    public class UserData
    {
        [JsonProperty("user_id")]
        public string UserId { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("user_first_name")]
        public string UserFirstName { get; set; }

        [JsonProperty("user_last_name")]
        public string UserLastName { get; set; }

        [JsonProperty("user_email")]
        public string UserEmail { get; set; }

        [JsonProperty("user_phone")]
        public string UserPhone { get; set; }

        [JsonProperty("user_password")]
        public string UserPassword { get; set; }

        [JsonProperty("user_dob")]
        public string UserDob { get; set; }

        [JsonProperty("user_extra")]
        public UserExtra UserExtra { get; set; }

        [JsonProperty("credentials")]
        public string Credentials { get; set; }

        [JsonProperty("user_address")]
        public string UserAddress { get; set; }

        [JsonProperty("user_cnic")]
        public string UserCnic { get; set; }

        [JsonProperty("designation")]
        public string Designation { get; set; }

        /// <summary>
        /// Properties typed object accept any JSON token. Newtonsoft stores a string, number or
        /// bool as a boxed primitive, null as null, and an object or array as a JObject or JArray,
        /// so readers must check the runtime type before using the value.
        /// </summary>
        [JsonProperty("user_type")]
        public object UserType { get; set; }

        [JsonProperty("salary_mode")]
        public string SalaryMode { get; set; }

        [JsonProperty("user_team")]
        public string UserTeam { get; set; }

        [JsonProperty("user_join_date")]
        public string UserJoinDate { get; set; }

        [JsonProperty("user_company_name")]
        public object UserCompanyName { get; set; }

        [JsonProperty("user_email_verification")]
        public object UserEmailVerification { get; set; }

        [JsonProperty("user_billing_type")]
        public object UserBillingType { get; set; }

        [JsonProperty("device_id")]
        public string DeviceId { get; set; }

        [JsonProperty("is_multiple")]
        public string IsMultiple { get; set; }

        [JsonProperty("user_timing")]
        public object UserTiming { get; set; }

        [JsonProperty("timezone")]
        public object Timezone { get; set; }

        [JsonProperty("user_status")]
        public string UserStatus { get; set; }

        [JsonProperty("is_verify")]
        public string IsVerify { get; set; }

        [JsonProperty("verify_token")]
        public object VerifyToken { get; set; }

        [JsonProperty("user_created_id")]
        public string UserCreatedId { get; set; }

        [JsonProperty("user_add_date")]
        public string UserAddDate { get; set; }

        [JsonProperty("user_pic")]
        public string UserPic { get; set; }

        [JsonProperty("notification_id")]
        public object NotificationId { get; set; }

        [JsonProperty("nfc_id")]
        public string NfcId { get; set; }

        [JsonProperty("profile_img_path")]
        public string ProfileImgPath { get; set; }

        /// <summary>
        /// Bound from its own fullname key, not built from the first and last name fields.
        /// </summary>
        [JsonProperty("fullname")]
        public string FullName { get; set; }
    }

    /// <summary>
    /// Days off bind as a list of strings, while grace period, opening and closing hours and late
    /// count stay strings.
    /// </summary>
    public class BusinessExtra
    {
        [JsonProperty("days_off")]
        public List<string> DaysOff { get; set; }

        [JsonProperty("grace_period")]
        public string GracePeriod { get; set; }

        [JsonProperty("opening_hours")]
        public string OpeningHours { get; set; }

        [JsonProperty("closing_hours")]
        public string ClosingHours { get; set; }

        [JsonProperty("late_count")]
        public string LateCount { get; set; }
    }

    /// <summary>
    /// Pairs a channel id with a token.
    /// </summary>
    public class Telegram
    {
        [JsonProperty("telegram_channel_id")]
        public string TelegramChannelId { get; set; }

        [JsonProperty("telegram_token")]
        public string TelegramToken { get; set; }
    }

    public class Configurations
    {
        [JsonProperty("telegram")]
        public Telegram Telegram { get; set; }
    }

    /// <summary>
    /// One business linked to the user. The same type fills the user_business list and is held in
    /// Person.BusinessList.
    /// </summary>
    public class UserBusiness
    {
        [JsonProperty("business_id")]
        public string BusinessId { get; set; }

        [JsonProperty("business_name")]
        public string BusinessName { get; set; }

        [JsonProperty("business_email")]
        public string BusinessEmail { get; set; }

        [JsonProperty("business_phone")]
        public string BusinessPhone { get; set; }

        [JsonProperty("business_logo")]
        public string BusinessLogo { get; set; }

        [JsonProperty("user_id")]
        public string UserId { get; set; }

        [JsonProperty("business_status")]
        public string BusinessStatus { get; set; }

        [JsonProperty("timezone")]
        public string Timezone { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        [JsonProperty("business_location")]
        public string BusinessLocation { get; set; }

        /// <summary>
        /// Typed object, as is get_notification, so the flag binds whether the reply sends it as a
        /// number, a string or null.
        /// </summary>
        [JsonProperty("is_tracking")]
        public object IsTracking { get; set; }

        [JsonProperty("weekly_promotion")]
        public string WeeklyPromotion { get; set; }

        [JsonProperty("get_notification")]
        public object GetNotification { get; set; }

        [JsonProperty("business_distance")]
        public string BusinessDistance { get; set; }

        /// <summary>
        /// Typed string, not the BusinessExtra class, so a string or number at this key binds but a
        /// JSON object here makes deserialization throw. Configurations below behaves the same way.
        /// </summary>
        [JsonProperty("business_extra")]
        public string BusinessExtra { get; set; }

        [JsonProperty("configurations")]
        public string Configurations { get; set; }

        [JsonProperty("selfie_mode")]
        public string SelfieMode { get; set; }
    }

    /// <summary>
    /// Top-level reply. To the serializer every section is optional, so Data, UserData, UserRoles
    /// and the business lists can each be null and need checking before use.
    /// </summary>
    public class RootObject
    {
        [JsonProperty("msg")]
        public string Msg { get; set; }

        [JsonProperty("sts")]
        public string Sts { get; set; }

        [JsonProperty("data")]
        public List<Datum> Data { get; set; }

        [JsonProperty("user_data")]
        public UserData UserData { get; set; }

        [JsonProperty("user_roles")]
        public List<string> UserRoles { get; set; }

        [JsonProperty("user_business")]
        public List<UserBusiness> UserBusiness { get; set; }

        /// <summary>
        /// Typed List&lt;object&gt;, so entries of any JSON shape bind, as with the object-typed
        /// properties above.
        /// </summary>
        [JsonProperty("user_created_business")]
        public List<object> UserCreatedBusiness { get; set; }

        [JsonProperty("action")]
        public string Action { get; set; }

        /// <summary>
        /// Newtonsoft turns the string at this key into a Uri, so callers get a Uri object rather
        /// than text. PromotionDatum.Link works the same way.
        /// </summary>
        [JsonProperty("image_path")]
        public Uri ImagePath { get; set; }

        /// <summary>
        /// An array, unlike the List properties above. When the key is absent or null it stays null
        /// rather than empty.
        /// </summary>
        [JsonProperty("promotion_data")]
        public PromotionDatum[] PromotionData { get; set; }
    }

    public class PromotionDatum
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("link")]
        public Uri Link { get; set; }

        [JsonProperty("pic")]
        public string Pic { get; set; }
    }

    /// <summary>
    /// One row of the data list: a user's shift and break start and end times for att_date plus the
    /// totals supplied in the reply, all kept as the strings sent.
    /// </summary>
    public class Datum
    {
        [JsonProperty("user_id")]
        public string UserId { get; set; }

        [JsonProperty("user_pic")]
        public string UserPic { get; set; }

        [JsonProperty("employee_name")]
        public string EmployeeName { get; set; }

        [JsonProperty("user_email")]
        public string UserEmail { get; set; }

        [JsonProperty("business_name")]
        public string BusinessName { get; set; }

        [JsonProperty("att_date")]
        public string AttDate { get; set; }

        [JsonProperty("start_shift")]
        public string StartShift { get; set; }

        [JsonProperty("end_shift")]
        public string EndShift { get; set; }

        [JsonProperty("start_break")]
        public string StartBreak { get; set; }

        [JsonProperty("end_break")]
        public string EndBreak { get; set; }

        [JsonProperty("total_shift_time")]
        public string TotalShiftTime { get; set; }

        [JsonProperty("total_break_time")]
        public string TotalBreakTime { get; set; }

        [JsonProperty("profile_img_path")]
        public string ProfileImgPath { get; set; }
    }
