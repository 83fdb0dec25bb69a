using System;
using System.Data;
using DataLayer;

// Each argument is one department id of a caller who is not an administrator.
var departments = new DataTable();
departments.Columns.Add("idDepartment");
foreach (var id in args) {
    departments.Rows.Add(id);
}
var tables = new AllAuxTables(null, null, null, null, null, null, null, null, null, null, departments, null, false);
Console.WriteLine(tables.ListDepartments);
