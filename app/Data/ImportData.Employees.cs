// Employees: the employee import. Reads .xls files with NPOI (first sheet, first row = column names, cells as text), stages the rows
// of an import in ta_tbl_importmasterdata and makes employees of them, matching the designation, category, type, religion and
// organisation nodes by name and creating the ones that do not exist yet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web;
using DataAccessLayer;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Npgsql;

public partial class ImportData
{
    // Staging columns and the import columns (names as the page leaves them: no '*', nothing from '(') they are read from.
    static readonly string[][] StagedColumns =
    {
        new[] { "swipecardno", "SwipeCardNo", "Card_Number" }, new[] { "emp_firstname", "Emp_FirstName" }, new[] { "emp_middlename", "Emp_MiddleName" },
        new[] { "emp_lastname", "Emp_LastName" }, new[] { "father_name", "Father_Name" }, new[] { "mother_name", "Mother_Name" },
        new[] { "dateofbirth", "DateOfBirth" }, new[] { "dateofbirth_record", "DateOfBirth_Record" }, new[] { "blood_group", "Blood_Group" },
        new[] { "email_id", "Email_Id" }, new[] { "contact_address", "Contact_Address" }, new[] { "permanent_address", "Permanent_Address" },
        new[] { "phone_number", "Phone_Number" }, new[] { "mobile_number", "Mobile_Number" }, new[] { "gender", "Gender" },
        new[] { "marital_status", "Marital_Status" }, new[] { "nationality", "Nationality" }, new[] { "religion", "Religion" },
        new[] { "personal_emailid", "Personal_EmailID" }, new[] { "passport_no", "Passport_No" }, new[] { "passport_expirydate", "Passport_ExpiryDate" },
        new[] { "visa_no", "Visa_No" }, new[] { "visa_expirydate", "Visa_ExpiryDate" }, new[] { "employee_code", "Employee_Code", "Employee_ID" },
        new[] { "dateofjoining", "DateOfJoining" }, new[] { "qualification_joiningtime", "Qualification_joiningtime" },
        new[] { "qualification_employement", "Qualification_Employement" }, new[] { "compoff_eligible", "CompOff_Eligible" },
        new[] { "ot_eligible", "OT_Eligible" }, new[] { "report_exclude", "Report_Exclude" }, new[] { "employee_status", "Employee_Status" },
        new[] { "isdeleted", "IsDeleted" }, new[] { "hostel", "Hostel" }, new[] { "designation", "Designation" }, new[] { "grade", "Grade" },
        new[] { "gradeno", "GradeNo" }, new[] { "employee_type", "Employee_Type" }, new[] { "employee_category", "Employee_Category" },
        new[] { "basicsalary", "BasicSalary" },
    };
    /// <summary>
    /// These staged columns are rewritten as yyyy-MM-dd before staging, so the employee insert can
    /// cast them with ::date.
    /// </summary>
    static readonly HashSet<string> DateColumns = new HashSet<string> { "dateofbirth", "dateofbirth_record", "passport_expirydate", "visa_expirydate", "dateofjoining" };

    /// <summary>Empties the staging table.</summary>
    public void deleteImportMasterData()
    {
        // Removes every staged row, not just those of one import.
        DbHelper.Execute("delete from ta_tbl_importmasterdata");
    }

    /// <summary>The first sheet of an .xls file: its first row gives the column names, each further non-blank row a data row (cells as shown, as text).</summary>
    public DataSet ReadExcelSheet(FileInfo file)
    {
        DataSet ds = new DataSet();
        DataTable table = ds.Tables.Add("Sheet1");
        IWorkbook workbook;
        // The workbook is read completely before the stream closes; HSSFWorkbook reads only the
        // binary .xls format.
        using (FileStream stream = file.OpenRead()) workbook = new HSSFWorkbook(stream);
        ISheet sheet = workbook.GetSheetAt(0);
        DataFormatter formatter = new DataFormatter(CultureInfo.InvariantCulture);
        IRow header = sheet.GetRow(sheet.FirstRowNum);
        // A sheet with no header row gives a table with no columns and no rows.
        if (header == null) return ds;
        for (int c = 0; c < header.LastCellNum; c++)
        {
            string name = header.GetCell(c) == null ? "" : formatter.FormatCellValue(header.GetCell(c)).Trim();
            // Blank or repeated headers become "F" plus the 1-based column number, e.g. a second
            // "Gender" in the third column becomes "F3".
            table.Columns.Add(name == "" || table.Columns.Contains(name) ? "F" + (c + 1) : name);
        }
        for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
        {
            IRow row = sheet.GetRow(r);
            if (row == null) continue;
            DataRow dataRow = table.NewRow();
            bool any = false;
            // Only cells under a header are read; cells to the right of the last header column are
            // dropped.
            for (int c = 0; c < table.Columns.Count; c++)
            {
                ICell cell = row.GetCell(c);
                // A missing cell leaves that field DBNull.
                if (cell == null) continue;
                string value = formatter.FormatCellValue(cell);
                dataRow[c] = value;
                any |= value.Trim() != "";
            }
            // Rows whose cells are all empty or whitespace are skipped.
            if (any) table.Rows.Add(dataRow);
        }
        return ds;
    }

    /// <summary>The codes and card numbers of the employees (not deleted), for the duplicate checks.</summary>
    public DataSet GetEmployeeInformation()
    {
        // A null card number comes back as an empty string, so callers compare text only.
        return DbHelper.GetDataSet("select employee_code_id as \"Employee_Code_Id\", coalesce(swipecardno, '') as \"SwipeCardNo\" from ta_tbl_employee where not isdeleted");
    }

    /// <summary>Imports the rows of ds.Tables[0]: importType 1 the advanced layout (with grades), 0 the simple one.</summary>
    public void InsertMasterDataEnterPrise(DataSet ds, bool applnMode, int importType)
    {
        // Only importType 0 selects the simple layout; any other value is treated as advanced.
        Import(ds.Tables[0], importType == 0);
    }

    /// <summary>Imports the rows of ds.Tables[0] in the advanced layout.</summary>
    public void InsertMasterDataStandard(DataSet ds, bool applnMode)
    {
        Import(ds.Tables[0], false);
    }

    void Import(DataTable data, bool simple)
    {
        List<int> tiers = new List<int>();
        // Tiers keep the order selectLevels returns, and tier t is read from column firstLevel +
        // t.
        foreach (DataRow tier in new levelsEventData().selectLevels().Tables[0].Rows) tiers.Add(Convert.ToInt32(tier["OrgLevel_Id"]));
        // The org-level columns: from the 7th column (simple), or after BasicSalary (advanced), one per tier.
        int firstLevel = simple ? 6 : data.Columns.IndexOf("BasicSalary") + 1;
        object createdBy = HttpContext.Current == null ? null : HttpContext.Current.Session["EmpAutoID"];
        // Outside a web request both are null; createdby is then stored as NULL and DateText falls
        // back to dd/MM/yyyy.
        string format = HttpContext.Current == null ? null : Convert.ToString(HttpContext.Current.Session["MDateFormat"]);

        using (NpgsqlConnection connection = new NpgsqlConnection(DbHelper.ConnectionString))
        {
            connection.Open();
            // Every row shares one transaction. An exception before Commit disposes it
            // uncommitted, which rolls back all staged rows, nodes, masters and employees of this
            // import.
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                // Row numbers are 1-based and counted per call, in table order.
                int rowNo = 0;
                foreach (DataRow row in data.Rows)
                {
                    rowNo++;
                    List<string> levels = new List<string>();
                    // Stops early when the table has fewer columns than tiers, so levels can be
                    // shorter than tiers.
                    for (int t = 0; t < tiers.Count && firstLevel > 0 && firstLevel + t < data.Columns.Count; t++) levels.Add(Convert.ToString(row[firstLevel + t]).Trim());

                    NpgsqlCommand stage = new NpgsqlCommand("", connection, transaction);
                    string names = "rowno, orglevels", values = "@rowno, @orglevels";
                    stage.Parameters.AddWithValue("rowno", rowNo);
                    // Stores the level names joined with '|', empty ones included, e.g.
                    // "North||Plant".
                    stage.Parameters.AddWithValue("orglevels", string.Join("|", levels));
                    foreach (string[] column in StagedColumns)
                    {
                        string value = null;
                        // The first alias column present wins, e.g. SwipeCardNo is read before
                        // Card_Number. If no alias column exists the value stays null and is
                        // staged as NULL.
                        for (int i = 1; i < column.Length && value == null; i++)
                        {
                            if (data.Columns.Contains(column[i])) value = Convert.ToString(row[column[i]]).Trim();
                        }
                        // Empty dates stay "" so the insert's nullif turns them into NULL; only
                        // non-empty dates are reformatted.
                        if (value != null && DateColumns.Contains(column[0]) && value != "") value = DateText(value, format);
                        names += ", " + column[0];
                        values += ", @" + column[0];
                        stage.Parameters.AddWithValue(column[0], (object)value ?? DBNull.Value);
                    }
                    stage.CommandText = "insert into ta_tbl_importmasterdata (" + names + ") values (" + values + ") returning importrow_id";
                    // The returned id ties the employee insert below to this exact staged row.
                    int importRow = Convert.ToInt32(stage.ExecuteScalar());

                    object levelId = DBNull.Value;
                    int parent = 0;
                    // The walk stops at the first empty name, so "North", "", "Plant" uses only
                    // North. Each node is looked up or made under the one before it, starting from
                    // parent 0. levelId ends as the deepest node, or NULL when the first name is
                    // empty.
                    for (int t = 0; t < levels.Count && levels[t] != ""; t++)
                    {
                        parent = Node(connection, transaction, tiers[t], parent, levels[t], createdBy);
                        levelId = parent;
                    }

                    // Copies the staged row into an employee. Empty strings become NULL via
                    // nullif, gender is initcapped, and the flags are true only for '1'.
                    // employee_status is true unless it is '0'. Text that does not cast to date,
                    // integer or numeric throws and aborts the import.
                    NpgsqlCommand insert = new NpgsqlCommand(
                        "insert into ta_tbl_employee (employee_code_id, employee_firstname, employee_middlename, employee_lastname, father_name, mother_name, gender, " +
                        "dateofbirth, dateofbirth_record, blood_group, marital_status, nationality, religion_id, emailid, personal_emailid, mobile_number, phone_number, " +
                        "contact_address, permanent_address, passport_no, passport_expirydate, visa_no, visa_expirydate, swipecardno, dateofjoining, qualification_joiningtime, " +
                        "qualification_employement, designationid, categoryid, typeid, levelid, grade, gradelevel, basicsalary, compoff_eligible, ot_eligible, hostel, " +
                        "report_exclude, employee_status, isdeleted, createdby) " +
                        "select s.employee_code, s.emp_firstname, nullif(s.emp_middlename, ''), nullif(s.emp_lastname, ''), nullif(s.father_name, ''), nullif(s.mother_name, ''), " +
                        "initcap(nullif(s.gender, '')), nullif(s.dateofbirth, '')::date, nullif(s.dateofbirth_record, '')::date, nullif(s.blood_group, ''), nullif(s.marital_status, ''), " +
                        "nullif(s.nationality, ''), @religion, nullif(s.email_id, ''), nullif(s.personal_emailid, ''), nullif(s.mobile_number, ''), nullif(s.phone_number, ''), " +
                        "nullif(s.contact_address, ''), nullif(s.permanent_address, ''), nullif(s.passport_no, ''), nullif(s.passport_expirydate, '')::date, nullif(s.visa_no, ''), " +
                        "nullif(s.visa_expirydate, '')::date, nullif(s.swipecardno, ''), nullif(s.dateofjoining, '')::date, nullif(s.qualification_joiningtime, ''), " +
                        "nullif(s.qualification_employement, ''), @designation, @category, @type, @level, nullif(s.grade, ''), nullif(s.gradeno, '')::integer, " +
                        "nullif(s.basicsalary, '')::numeric, coalesce(s.compoff_eligible, '') = '1', coalesce(s.ot_eligible, '') = '1', coalesce(s.hostel, '') = '1', " +
                        "coalesce(s.report_exclude, '') = '1', coalesce(s.employee_status, '') <> '0', coalesce(s.isdeleted, '') = '1', @createdby from ta_tbl_importmasterdata s where s.importrow_id = @row",
                        connection, transaction);
                    // Master ids come from the import row itself, not the staged row; a missing
                    // column or empty name gives NULL.
                    insert.Parameters.AddWithValue("religion", Master(connection, transaction, "ta_tbl_religion", "id", "name", Text(row, "Religion")));
                    insert.Parameters.AddWithValue("designation", Master(connection, transaction, "ta_tbl_designation", "titleid", "titlename", Text(row, "Designation")));
                    insert.Parameters.AddWithValue("category", Master(connection, transaction, "ta_tbl_category", "categoryid", "categoryname", Text(row, "Employee_Category")));
                    insert.Parameters.AddWithValue("type", Master(connection, transaction, "ta_tbl_type", "typeid", "typename", Text(row, "Employee_Type")));
                    insert.Parameters.AddWithValue("level", levelId);
                    // Shares the createdBy value that Node uses for new organisation nodes.
                    insert.Parameters.AddWithValue("createdby", createdBy ?? DBNull.Value);
                    insert.Parameters.AddWithValue("row", importRow);
                    insert.ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }
    }

    static string Text(DataRow row, string column)
    {
        // A missing column reads as "" rather than throwing.
        return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]).Trim() : "";
    }

    /// <summary>A date as the page left it (yyyy-MM-dd after its own conversion, else as typed in the file) as yyyy-MM-dd.</summary>
    static string DateText(string value, string format)
    {
        // TryParseExact tries these formats in order: ISO first, then the session format or
        // dd/MM/yyyy, then the fixed fallbacks.
        string[] formats = { "yyyy-MM-dd", string.IsNullOrEmpty(format) ? "dd/MM/yyyy" : format, "dd/MM/yyyy", "dd-MMM-yyyy", "d/M/yyyy" };
        DateTime date;
        // When no format matches, parsing falls back to the current culture. Text that still fails
        // throws FormatException, which ends the whole import.
        if (!DateTime.TryParseExact(value, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) date = DateTime.Parse(value, CultureInfo.CurrentCulture);
        return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    /// <summary>The id of the master row with this name (any case), made when there is none; null for an empty name.</summary>
    static object Master(NpgsqlConnection connection, NpgsqlTransaction transaction, string table, string idColumn, string nameColumn, string name)
    {
        // An empty name gives DBNull, so the foreign key column is stored as NULL.
        if (name == "") return DBNull.Value;
        // The name match ignores case and skips deleted rows; if several rows match, the lowest id
        // is used.
        NpgsqlCommand find = new NpgsqlCommand("select " + idColumn + " from " + table + " where lower(" + nameColumn + ") = lower(@name) and not isdeleted order by " + idColumn + " limit 1", connection, transaction);
        find.Parameters.AddWithValue("name", name);
        object id = find.ExecuteScalar();
        if (id != null) return id;
        // A new master row gets only its name; its other columns take the table defaults. It is
        // created inside the import transaction, so a failure removes it too.
        NpgsqlCommand add = new NpgsqlCommand("insert into " + table + " (" + nameColumn + ") values (@name) returning " + idColumn, connection, transaction);
        add.Parameters.AddWithValue("name", name);
        return add.ExecuteScalar();
    }

    /// <summary>The node of this tier and name under the parent node (0 = top), made when there is none.</summary>
    static int Node(NpgsqlConnection connection, NpgsqlTransaction transaction, int tier, int parent, string name, object createdBy)
    {
        // A node matches only within its own tier and parent, so the same name under two parents
        // gives two separate nodes.
        NpgsqlCommand find = new NpgsqlCommand("select levelid from ta_tbl_orglevelnode where orglevel_id = @tier and parentid = @parent and lower(name) = lower(@name) and not isdeleted order by levelid limit 1", connection, transaction);
        find.Parameters.AddWithValue("tier", tier);
        find.Parameters.AddWithValue("parent", parent);
        find.Parameters.AddWithValue("name", name);
        object id = find.ExecuteScalar();
        if (id != null) return Convert.ToInt32(id);
        // New nodes record the importing user as creator, or NULL when there is no session.
        NpgsqlCommand add = new NpgsqlCommand("insert into ta_tbl_orglevelnode (orglevel_id, name, parentid, createdby) values (@tier, @name, @parent, @createdby) returning levelid", connection, transaction);
        add.Parameters.AddWithValue("tier", tier);
        add.Parameters.AddWithValue("name", name);
        add.Parameters.AddWithValue("parent", parent);
        add.Parameters.AddWithValue("createdby", createdBy ?? DBNull.Value);
        return Convert.ToInt32(add.ExecuteScalar());
    }
}
