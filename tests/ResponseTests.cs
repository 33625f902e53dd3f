/*
 * Deserializes hand-written JSON samples with Json.NET into the library's response model classes
 * and checks that each JSON key reaches the expected property. The tests share no state and can
 * run in any order. They cover nested objects, arrays, mixed key casing, and values the model
 * reads as Uri and DateTimeOffset. They also cover settings text that needs a second
 * deserialization pass, and bad values that make the whole call throw.
 */
using System;
using Newtonsoft.Json;
using Xunit;

public class ResponseTests
{
    [Fact]
    public void SignInReadsUserRolesBusinessesAndPromotions()
    {
        // The sample sends identifiers and status as JSON strings ("sts": "1", "user_id": "7"), so
        // the assertions compare strings, not numbers.
        var root = JsonConvert.DeserializeObject<RootObject>("""
            {"msg": "Login successful", "sts": "1",
             "user_data": {"user_id": "7", "fullname": "Ann Lee", "user_extra": {"rate_per_hour": "25"}},
             "user_roles": ["admin"],
             "user_business": [{"business_id": "3", "business_name": "Cafe"}],
             "image_path": "https://example.org/img/",
             "promotion_data": [{"title": "Offer", "link": "https://example.org/offer"}]}
            """);

        Assert.Equal("Login successful", root.Msg);
        Assert.Equal("1", root.Sts);
        Assert.Equal("7", root.UserData.UserId);
        Assert.Equal("Ann Lee", root.UserData.FullName);
        Assert.Equal("25", root.UserData.UserExtra.RatePerHour);
        // Assert.Single checks there is exactly one element and returns it, so each of these lines
        // also fails if an array gains or loses entries.
        Assert.Equal("admin", Assert.Single(root.UserRoles));
        Assert.Equal("Cafe", Assert.Single(root.UserBusiness).BusinessName);
        Assert.Equal("https://example.org/img/", root.ImagePath.AbsoluteUri);
        Assert.Equal(new Uri("https://example.org/offer"), Assert.Single(root.PromotionData).Link);
    }

    [Fact]
    public void AttendanceRowsReadAsDatum()
    {
        var root = JsonConvert.DeserializeObject<RootObject>("""
            {"sts": "1", "data": [{"employee_name": "Ann Lee", "att_date": "2026-12-01",
             "start_shift": "09:00", "total_break_time": "00:30"}]}
            """);

        var row = Assert.Single(root.Data);
        Assert.Equal("Ann Lee", row.EmployeeName);
        // Attendance dates and times stay text, so "2026-12-01" and "09:00" are compared as
        // strings and are not parsed.
        Assert.Equal("2026-12-01", row.AttDate);
        Assert.Equal("09:00", row.StartShift);
        Assert.Equal("00:30", row.TotalBreakTime);
    }

    [Fact]
    public void EmployeeRangeReadsDetailsAndCamelCaseShiftKeys()
    {
        // The shifts object mixes the snake_case key start_shift with the camelCase keys
        // totalBreak, totalHours and workingHours. Each property must therefore map its own JSON
        // name.
        var welcome = JsonConvert.DeserializeObject<Welcome>("""
            {"sts": "1", "filter": "week", "data": {"emp_id": "7", "details": [{"date": "2026-12-01",
             "shifts": {"start_shift": "09:00", "totalBreak": "00:30", "totalHours": "8:00", "workingHours": "7:30"}}]}}
            """);

        Assert.Equal("week", welcome.Filter);
        Assert.Equal("7", welcome.Data.EmpId);
        var detail = Assert.Single(welcome.Data.Details);
        Assert.Equal("2026-12-01", detail.Date);
        Assert.Equal("09:00", detail.Shifts.StartShift);
        Assert.Equal("00:30", detail.Shifts.TotalBreak);
        Assert.Equal("8:00", detail.Shifts.TotalHours);
        Assert.Equal("7:30", detail.Shifts.WorkingHours);
    }

    [Fact]
    public void LeaveRequestsReadUserAndName()
    {
        // The key "Name" is capitalized while its sibling keys are snake_case, and the test pins
        // that exact spelling.
        var root = JsonConvert.DeserializeObject<RootLeave>("""
            {"sts": "1", "data": [{"from_date": "2026-12-20", "emp_id": "7", "Name": "Ann Lee",
             "user": {"user_email": "ann@example.org", "user_first_name": "Ann"}}]}
            """);

        var leave = Assert.Single(root.Data);
        Assert.Equal("2026-12-20", leave.FromDate);
        Assert.Equal("7", leave.EmpId);
        Assert.Equal("Ann Lee", leave.Name);
        Assert.Equal("ann@example.org", leave.User.UserEmail);
        Assert.Equal("Ann", leave.User.UserFirstName);
    }

    [Fact]
    public void AnnouncementsReadCountAndDates()
    {
        // Here count arrives as a JSON number and is compared to the int 1, while sts stays a
        // string. The dates carry a +00:00 offset and are compared as DateTimeOffset values.
        var root = JsonConvert.DeserializeObject<RootAnounce>("""
            {"count": 1, "sts": "1", "announcement": [{"title": "Holiday", "img_path": "a.png",
             "dated": "2026-12-24T00:00:00+00:00", "timestamp": "2026-12-13T08:30:00+00:00"}]}
            """);

        Assert.Equal(1, root.Count);
        var announcement = Assert.Single(root.Announcement);
        Assert.Equal("Holiday", announcement.Title);
        Assert.Equal("a.png", announcement.ImgPath);
        Assert.Equal(new DateTimeOffset(2026, 12, 24, 0, 0, 0, TimeSpan.Zero), announcement.Dated);
        Assert.Equal(new DateTimeOffset(2026, 12, 13, 8, 30, 0, TimeSpan.Zero), announcement.Timestamp);
    }

    [Fact]
    public void ServicePeriodReadsData()
    {
        var root = JsonConvert.DeserializeObject<RootService>("""
            {"sts": "1", "data": {"start_date": "2026-01-01", "end_date": "2026-12-31", "total_days": "365"}}
            """);

        Assert.Equal("1", root.Sts);
        Assert.Equal("2026-01-01", root.Data.StartDate);
        Assert.Equal("2026-12-31", root.Data.EndDate);
        Assert.Equal("365", root.Data.TotalDays);
    }

    [Fact]
    public void BusinessSettingsTextDeserializesASecondTime()
    {
        // business_extra and configurations hold JSON encoded inside strings, so the first pass
        // leaves them as plain text.
        var root = JsonConvert.DeserializeObject<RootObject>("""
            {"user_business": [{"business_id": "3",
             "business_extra": "{\"days_off\": [\"Sunday\"], \"grace_period\": \"10\"}",
             "configurations": "{\"telegram\": {\"telegram_channel_id\": \"-100\", \"telegram_token\": \"t\"}}"}]}
            """);
        var business = Assert.Single(root.UserBusiness);

        // A second DeserializeObject call on each string turns that text into typed objects. The
        // escaped quotes in the source become real quotes after the first pass.
        var extra = JsonConvert.DeserializeObject<BusinessExtra>(business.BusinessExtra);
        var configurations = JsonConvert.DeserializeObject<Configurations>(business.Configurations);

        Assert.Equal("Sunday", Assert.Single(extra.DaysOff));
        Assert.Equal("10", extra.GracePeriod);
        Assert.Equal("-100", configurations.Telegram.TelegramChannelId);
        Assert.Equal("t", configurations.Telegram.TelegramToken);
    }

    [Theory]
    [InlineData(typeof(RootObject), """{"image_path": "http://[bad"}""")]
    [InlineData(typeof(RootObject), """{"promotion_data": [{"link": "http://[bad"}]}""")]
    [InlineData(typeof(RootAnounce), """{"announcement": [{"dated": null}]}""")]
    public void InvalidUriOrNullDateFailsWholeResponse(Type type, string json)
    {
        // ThrowsAny accepts JsonException or any subclass, so the test only proves that one bad
        // nested value aborts the whole response.
        Assert.ThrowsAny<JsonException>(() => JsonConvert.DeserializeObject(json, type));
    }
}
