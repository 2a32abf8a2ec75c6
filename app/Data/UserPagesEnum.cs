/// <summary>Licence page ids the report viewer checks by name (cls_Common.CheckPageExistsInLicense).</summary>
public enum UserPagesEnum
{
    Display_In_Out_Punch_in_Reports = 186
}
