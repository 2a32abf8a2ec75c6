-- Seed data: what a fresh installation needs before anyone can log in and use the pages.
-- One administrator (login admin / admin) in the user group SuperAdmin with every right on every page,
-- the organisation tiers and the company node, year settings, date/time formats, the e-mail and SMS
-- templates the pages look up by name, and the menu. No demo employees: tests make their own data.
-- Load after schema.sql with: psql -v ON_ERROR_STOP=1 -f seed.sql

begin;

-- Organisation tiers; tier 1 is the company
insert into ta_tbl_orglevel (orglevel_id, levelname) values
    (1, 'Company'),
    (2, 'Branch'),
    (3, 'Department');

insert into ta_tbl_orglevelnode (orglevel_id, name, parentid, description)
values (1, 'Head Office', 0, 'Head Office');

-- Small masters
insert into ta_tbl_category (categoryname) values ('General');
insert into ta_tbl_type (typename) values ('Permanent');

-- Years: 2026 is the active one, 2027 the successive one
insert into ta_tbl_yearsetting (yearsettingfromdate, yearsettingtodate, isactive) values
    (date '2026-01-01', date '2026-12-31', true),
    (date '2027-01-01', date '2027-12-31', false);

insert into ta_tbl_applicationsetting (setting_id, mandatorychecking, weekstartday, weekendday, monthstartday, monthendday, applnmode)
values (1, 0, 1, 7, 1, 31, false);

-- Formats: .NET formats for the server, picker formats for the browser
insert into ta_tbl_dateformat (dateformat_id, mdateformat, mtimeformat, idateformat, itimeformat)
values (1, 'dd/MM/yyyy', 'hh:mm tt', 'dd/mm/yyyy', 'hh:mm tt');

-- User group of the administrator, seeing everything below the company node
insert into ta_tbl_usergroup (groupname, description, isindividualuser, hasspecialrights, isdashboardenable, reportsbasedon)
values ('SuperAdmin', 'Administrators', false, true, true, false);

insert into ta_tbl_usergrouplevel (usergroup_id, levelid)
select g.usergroup_id, n.levelid
from ta_tbl_usergroup g, ta_tbl_orglevelnode n
where g.groupname = 'SuperAdmin' and n.name = 'Head Office';

-- The administrator: login id admin, password admin; left out of the attendance reports
insert into ta_tbl_employee (employee_code_id, password, employee_firstname, employee_lastname, gender,
                             dateofjoining, categoryid, typeid, levelid, usergroup_id,
                             report_exclude, employee_status, isdeleted)
select 'admin', 'admin', 'Administrator', '', 'Male',
       date '2026-01-01', c.categoryid, t.typeid, n.levelid, g.usergroup_id,
       true, true, false
from ta_tbl_category c, ta_tbl_type t, ta_tbl_orglevelnode n, ta_tbl_usergroup g
where c.categoryname = 'General' and t.typename = 'Permanent'
  and n.name = 'Head Office' and g.groupname = 'SuperAdmin';

-- Pages and menu. Ids below 900 are the ids the pages pass to checkRights / CheckPages / menu;
-- 900 and up are menu groups. displayname is a resource key; paths are relative to a page one
-- folder deep (they also resolve from the site root).
insert into ta_tbl_page (page_id, displayname, path, parent_id, sort_order, ismenu, isreport) values
    (179, 'Menu_Master_Dashboard',                  '../DashBoard.aspx', 0, 1, true, false),

    (901, 'Organization_Settings',                  '../Organization Settings/OrganizationLandingPage.aspx', 0, 2, true, false),
    (6,   'Menu_Masters_OrgLevels',                 '../Masters/TA_UI_Master_LevelChildAdd.aspx?tid=2', 901, 1, true, false),
    (51,  'Menu_OrganizationSettings_ShiftSetting', '../Organization Settings/Organization_ShiftSetting.aspx', 901, 2, true, false),
    (72,  'Org_Login_List',                         '../Organization Settings/LoginList.aspx', 901, 3, true, false),

    (902, 'Employee_Management',                    '', 0, 3, true, false),
    (18,  'Menu_Masters_Employee',                  '../Masters/TA_UI_Master_Employee.aspx', 902, 1, true, false),
    (104, 'Import_Data',                            '../System Settings/ImportEmployee.aspx', 902, 2, true, false),
    (103, 'Flexi_Settings_Menu',                    '../Organization Settings/Organization_EmployeeFlexiEligible.aspx', 902, 3, true, false),

    (903, 'Shift_Management',                       '', 0, 4, true, false),
    (19,  'Menu_Masters_Shift',                     '../Masters/TA_UI_Master_ShiftDetails.aspx', 903, 1, true, false),
    (20,  'Menu_Masters_ShiftPattern',              '../Masters/TA_UI_Master_ShiftPatternAdd.aspx', 903, 2, true, false),
    (28,  'Menu_Transactions_ShiftAllocation',      '../Transactions/TA_UI_Transaction_ShiftAllocation.aspx', 903, 3, true, false),

    (904, 'Leave_Permission_Management',            '', 0, 5, true, false),
    (195, 'Menu_Masters_Leave',                     '../Master/TA_UI_MasterLeaveMain.aspx', 904, 1, true, false),
    (196, 'Menu_LeavePolicy',                       '../Master/TA_UI_MasterLeavePolicyAdd.aspx', 904, 2, true, false),
    (22,  'Menu_Transactions_LeaveApplication',     '../Transactions/TA_UI_Transactions_LeaveApplicationAdd.aspx', 904, 3, true, false),
    (23,  'Menu_Transactions_Permission',           '../Transactions/TA_UI_Transactions_LeavePermission.aspx', 904, 4, true, false),
    (122, 'ShiftSetting_Compensation',              '../Transactions/TA_UI_Transactions_ManualCompensationEntry.aspx', 904, 5, true, false),
    (7,   'Menu_Leave_Master',                      '../Master/TA_UI_MasterLeaveMain.aspx', 195, 1, false, false),

    (905, 'Transaction_Approvals',                  '', 0, 6, true, false),
    (248, 'Menu_Transactions_LeaveSanction',        '../Transactions/TA_UI_Transaction_Sanctions.aspx', 905, 1, true, false),
    (97,  'Transaction_OverTime_Sanction',          '../Transactions/TA_UI_Transactions_OverTimeSanction.aspx', 905, 2, true, false),

    (906, 'Device_Management',                      '', 0, 7, true, false),
    (224, 'Menu_Masters_Terminal',                  '../Masters/TA_UI_Master_TerminalNew.aspx', 906, 1, true, false),
    (68,  'PunchTypes_PunchTypes',                  '', 906, 2, true, false),
    (10,  'Menu_TerminalMaster',                    '../Masters/TA_UI_Master_TerminalNew.aspx', 224, 1, false, false),

    (907, 'Privilege_Management',                   '', 0, 8, true, false),
    (21,  'Menu_Masters_UserGroups',                '../Masters/TA_UI_Master_groupView.aspx', 907, 1, true, false),

    (908, 'Menu_Configuration',                     '', 0, 9, true, false),
    (243, 'Menu_SMSConfiguration',                  '../Masters/SMS/Configuration.aspx', 908, 1, true, false),
    (245, 'Menu_SMSLogDetails',                     '../Masters/SMS/LogDetails.aspx', 908, 2, true, false),
    (230, 'Menu_Masters_Transportation',            '../Masters/TA_UI_MasterTransportationVehicleAdd.aspx', 908, 3, true, false),
    (12,  'Menu_Vehicle',                           '../Masters/TA_UI_MasterTransportationVehicleAdd.aspx', 230, 1, false, false),

    (909, 'Menu_Reports',                           '', 0, 10, true, false),
    (910, 'Menu_Report_Attendace',                  '', 909, 1, true, false),
    (30,  'Menu_Reports_DetailedAttendance',        '../Reports/TA_UI_Report_DetailAttendance.aspx', 910, 1, true, true),
    (40,  'Menu_Reports_MonthlyAttendance',         '../Reports/TA_UI_Report_MonthlyAttendance.aspx', 910, 2, true, true),
    (105, 'Mustor_roll',                            '../Reports/TA_UI_Report_EmployeeInOut.aspx', 910, 3, true, true),
    (37,  'Menu_Reports_LateEntry',                 '../Reports/TA_UI_Report_LateInstance.aspx', 910, 4, true, true);

-- SuperAdmin: every right on every page
insert into ta_tbl_userrights (usergroup_id, page_id, addprv, deleteprv, modifyprv, viewprv)
select g.usergroup_id, p.page_id, 1, 1, 1, 1
from ta_tbl_usergroup g, ta_tbl_page p
where g.groupname = 'SuperAdmin';

-- E-mail bodies, looked up by name (GetEmailScripts). The <<...>> placeholders are the ones the pages
-- replace; the approval-link markup is exactly the text the pages cut out when no link is wanted.
insert into ta_tbl_emailtemplate (scriptname, scripttext) values
('New Leave Application Form', $t$<html><body dir="<<ltr_rtl>>">
<p><b><<lblLeaveApplicationForm>></b></p>
<table border="1" cellpadding="4" cellspacing="0">
<tr><td><<lblEmployeeId>></td><td><<EmployeeId>></td></tr>
<tr><td><<lblEmployeeName>></td><td><<EmployeeName>></td></tr>
<tr><td><<lblApplicationDate>></td><td><<ApplicationDate>></td></tr>
<tr><td><<lblLeaveType>></td><td><<LeaveType>></td></tr>
<tr><td colspan="2"><<lblLeaveDate>></td></tr>
<tr><td><<lblFromDate>></td><td><<FromDate>></td></tr>
<tr><td><<lblToDate>></td><td><<ToDate>></td></tr>
<tr><td colspan="2"><<lblSession>></td></tr>
<tr><td><<lblFromSession>></td><td><<FromSession>></td></tr>
<tr><td><<lblToSession>></td><td><<ToSession>></td></tr>
<tr><td><<lblNumberDaysApplied>></td><td><<NumberDaysApplied>></td></tr>
<tr><td><<lblReason>></td><td><<Reason>></td></tr>
</table>
<p><font face="Arial" size="2"><a href="<<LinkData>>">Click here for approval</a></font></p>
</body></html>$t$),

('Leave Application Sanction By Reporting to Person', $t$<html><body>
<p><b><<lblLeaveApplicationForm>></b></p>
<table border="1" cellpadding="4" cellspacing="0">
<tr><td><<lblEmployeeId>></td><td><<EmployeeId>></td></tr>
<tr><td><<lblEmployeeName>></td><td><<EmployeeName>></td></tr>
<tr><td><<lblApplicationDate>></td><td><<ApplicationDate>></td></tr>
<tr><td><<lblLeaveType>></td><td><<LeaveType>></td></tr>
<tr><td colspan="2"><<lblLeaveDate>></td></tr>
<tr><td><<lblFromDate>></td><td><<FromDate>></td></tr>
<tr><td><<lblToDate>></td><td><<ToDate>></td></tr>
<tr><td colspan="2"><<lblSession>></td></tr>
<tr><td><<lblFromSession>></td><td><<FromSession>></td></tr>
<tr><td><<lblToSession>></td><td><<ToSession>></td></tr>
<tr><td><<lblNumberDaysApplied>></td><td><<NumberDaysApplied>></td></tr>
<tr><td><<lblStatus>></td><td><<Status>></td></tr>
<tr><td><<lblreason>></td><td><<reason>></td></tr>
<tr><td><<lblRemarks>></td><td><<Remarks>></td></tr>
</table>
<p><font face="Arial" size="2"><a href="<<LinkData>>">Click here for approval</a></font></p>
</body></html>$t$),

('Permission Application Sanction By Reporting to Person', $t$<html><body>
<p><b><<lblPermissionSanction>></b></p>
<table border="1" cellpadding="4" cellspacing="0">
<tr><td><<lblEmployeeId>></td><td><<EmployeeId>></td></tr>
<tr><td><<lblEmployeeName>></td><td><<EmployeeName>></td></tr>
<tr><td><<lblPermissionDate>></td><td><<PermissionDate>></td></tr>
<tr><td><<lblNumberOfHoursApplied>></td><td><<NumberOfHoursApplied>></td></tr>
<tr><td colspan="2"><<lblPermission>></td></tr>
<tr><td><<lblFromTime>></td><td><<FromTime>></td></tr>
<tr><td><<lblToTime>></td><td><<ToTime>></td></tr>
<tr><td><<lblStatus>></td><td><<Status>></td></tr>
<tr><td><<lblReason>></td><td><<Reason>></td></tr>
<tr><td><<lblRemarks>></td><td><<Remarks>></td></tr>
</table>
<p><a href=<<LinkData>>><font face="Arial" size="2">Click here for approval</font></a></p>
</body></html>$t$),

('Onduty Application Modify', $t$<html><body dir="<<ltr_rtl>>">
<p><b><<lblOndutyForm>></b></p>
<table border="1" cellpadding="4" cellspacing="0">
<tr><td><<lblEmployeeID>></td><td><<EmployeeID>></td></tr>
<tr><td><<lblEmployeeName>></td><td><<EmployeeName>></td></tr>
<tr><td><<lblApplicationDate>></td><td><<ApplicationDate>></td></tr>
<tr><td colspan="2"><<lblODDate>></td></tr>
<tr><td><<lblFromDate>></td><td><<FromDate>></td></tr>
<tr><td><<lblToDate>></td><td><<ToDate>></td></tr>
<tr><td><<lblStatus>></td><td><<Status>></td></tr>
<tr><td><<lblReason>></td><td><<Reason>></td></tr>
<tr><td><<lblRemarks>></td><td><<Remarks>></td></tr>
</table>
<p><font face="Arial" size="2"><a href="<<LinkData>>">Click here for approval </a></font></p>
</body></html>$t$);

-- SMS templates, looked up by name (GetTemplateStauts / GetReceiversDetails). GetReceiversDetails fills
-- {Employee Code}, {Employee Name}, {Period}, {Leave Type} and {Days}; the page itself fills {User Name}
-- with each receiver's name.
insert into ta_tbl_smstemplate (templatename, status, toemployee, toreportingto, tosanctionauthority, message) values
('Leave Application - Apply',       true, false, true,  false, 'Dear {User Name}, {Employee Name} ({Employee Code}) has applied for {Leave Type} for {Days} day(s), {Period}.'),
('Leave Application - Forward',     true, false, false, true,  'Dear {User Name}, the {Leave Type} application of {Employee Name} ({Employee Code}) for {Days} day(s), {Period}, is forwarded for your approval.'),
('Leave Application - Approved',    true, true,  false, false, 'Dear {User Name}, the {Leave Type} application of {Employee Name} ({Employee Code}) for {Days} day(s), {Period}, is approved.'),
('Leave Application - Rejected',    true, true,  false, false, 'Dear {User Name}, the {Leave Type} application of {Employee Name} ({Employee Code}) for {Days} day(s), {Period}, is rejected.'),
('Permission Application - Apply',    true, false, true,  false, 'Dear {User Name}, {Employee Name} ({Employee Code}) has applied for permission for {Days} hour(s), {Period}.'),
('Permission Application - Forward',  true, false, false, true,  'Dear {User Name}, the permission application of {Employee Name} ({Employee Code}) for {Days} hour(s), {Period}, is forwarded for your approval.'),
('Permission Application - Approved', true, true,  false, false, 'Dear {User Name}, the permission application of {Employee Name} ({Employee Code}) for {Days} hour(s), {Period}, is approved.'),
('Permission Application - Rejected', true, true,  false, false, 'Dear {User Name}, the permission application of {Employee Name} ({Employee Code}) for {Days} hour(s), {Period}, is rejected.'),
('OnDuty - Apply',    true, false, true,  false, 'Dear {User Name}, {Employee Name} ({Employee Code}) has applied for on duty, {Period}.'),
('OnDuty - Forward',  true, false, false, true,  'Dear {User Name}, the on-duty application of {Employee Name} ({Employee Code}), {Period}, is forwarded for your approval.'),
('OnDuty - Approved', true, true,  false, false, 'Dear {User Name}, the on-duty application of {Employee Name} ({Employee Code}), {Period}, is approved.'),
('OnDuty - Rejected', true, true,  false, false, 'Dear {User Name}, the on-duty application of {Employee Name} ({Employee Code}), {Period}, is rejected.');

commit;
