using System;

public partial class cls_Common
{
    /// <summary>The first day of the current month (the report pages' default From date).</summary>
    public DateTime CurrentMonthStartDate()
    {
        return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    }
}
