/*
 * Holds a set of lookup DataTables passed in together, and builds from the departments table a
 * comma-separated string of quoted department ids. The constructor assigns every table first and
 * then calls LoadListDepartments, so Departments is already set when that string is built.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DataLayer {
    public class AllAuxTables {
        public DataTable CostCenter { get; set; }
        public DataTable Departments { get; set; }
        public DataTable Devices { get; set; }
        public DataTable Employees { get; set; }
        public DataTable MovimentsType { get; set; }
        public DataTable Nationalities { get; set; }
        public DataTable OperationalRequirements { get; set; }
        public DataTable Parameters { get; set; }
        public DataTable Profiles { get; set; }
        public DataTable Roles { get; set; }
        public DataTable TaskManagementProfile { get; set; }
        public DataTable TaskManagementUnits { get; set; }
        public string ListDepartments { get; set; }


        public AllAuxTables( DataTable devices, DataTable roles, DataTable movimentsType, DataTable nationalities, DataTable profiles, DataTable parameters, DataTable operationalRequirements, DataTable taskManagementProfile, DataTable taskManagementUnits, DataTable costCenter, DataTable departments, DataTable employees, bool isAdmin) {
            CostCenter = costCenter;
            Departments = departments;
            Devices = devices;
            Employees = employees;
            MovimentsType = movimentsType;
            Nationalities = nationalities;
            OperationalRequirements = operationalRequirements;
            Parameters = parameters;
            Profiles = profiles;
            Roles = roles;
            TaskManagementProfile = taskManagementProfile;
            TaskManagementUnits = taskManagementUnits;
            LoadListDepartments(isAdmin);
        }

        /// <summary>
        /// For admins ListDepartments ends up empty; otherwise each idDepartment value is wrapped
        /// in single quotes and joined with ", ", so ids A and B give 'A', 'B'.
        /// </summary>
        public void LoadListDepartments(bool isAdmin) {
            var sb = new StringBuilder();
            if (!isAdmin) {
                var list = new List<string>();

                // When isAdmin is false, Departments must not be null, or this loop throws.
                foreach (DataRow dr in Departments.Rows) {
                    list.Add(string.Format("'{0}'", dr["idDepartment"]));
                }
                // With no department rows, one fixed quoted id is used instead, so for non-admins
                // the string is never empty.
                if (list.Count == 0) {
                    list.Add("'88ef540a-3a00-4187-9cd8-89bd5877e692'");
                }

                sb.Append(string.Join(", ", list));
            }
            ListDepartments = sb.ToString();
        }
    }
}
