/*
 * Checks and adds transport vehicles. CheckVehicleNO_Insert counts live vehicles whose number
 * matches without regard to case, so a caller can refuse a duplicate before it calls
 * InsertTransportationVehicleDetails.
 */
using DataAccessLayer;

/// <summary>Masters: transport vehicles.</summary>
public partial class cls_Master_Transportation
{
    /// <summary>How many vehicles already have the number.</summary>
    public int CheckVehicleNO_Insert(string vehicleNo)
    {
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_vehicle where lower(vehicleno) = lower(@p0) and not isdeleted", DbHelper.Unquote(vehicleNo)));
    }

    /// <summary>
    /// Inserts one vehicle row and hands back whatever DbHelper.Execute returns for it.
    /// </summary>
    public int InsertTransportationVehicleDetails(string vehicleNo, string description, int createdBy)
    {
        return DbHelper.Execute("insert into ta_tbl_vehicle (vehicleno, vehicledescription, createdby) values (@p0, @p1, @p2)", DbHelper.Unquote(vehicleNo), DbHelper.Unquote(description), createdBy);
    }
}
