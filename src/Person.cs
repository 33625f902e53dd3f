/*
 * Application-wide values kept in static properties, so every caller reads and writes one shared
 * copy with no locking. Person has no logic of its own: each value stays null or zero until code
 * elsewhere assigns it, and it keeps that value until it is overwritten.
 */
using System.Collections.Generic;

public static class Person
{
    public static string SelectedUserid { get; set; }
    public static string userid { get; set; }
    public static string msg { get; set; }

    public static string sts { get; set; }
    public static int businessId { get; set; }
    public static string businessName { get; set; }

    public static List<string> UserRolesList { get; set; }
    /// <summary>
    /// Starts as an empty list of the UserBusiness type from RootObject.cs, while UserRolesList
    /// stays null until something sets it.
    /// </summary>
    public static List<UserBusiness> BusinessList = new List<UserBusiness>();

    public static int Admin_Id { get; set; }
    public static string Admin_Name { get; set; }

    public static string LoginDialogeSts { get; set; }

    public static string IpAdress { get; set; }
    public static string ConacateTime { get;  set; }
    public static string LinkUrl { get;  set; }
    public static string StartTime { get; set; }
    public static string EndTime { get; set; }

    public static string StartBTime { get; set; }
    public static string EndBTime { get; set; }

    public static string BaseUrl { get; set; }
}
