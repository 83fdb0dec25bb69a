using System.Data;
using DataLayer;
using Xunit;

namespace Tests {
    public class AllAuxTablesTests {
        private static AllAuxTables Load(bool isAdmin, params string[] ids) {
            var departments = new DataTable();
            departments.Columns.Add("idDepartment");
            foreach (var id in ids) {
                departments.Rows.Add(id);
            }
            // Only the departments table and the admin flag matter here; all other tables are
            // passed as null.
            return new AllAuxTables(null, null, null, null, null, null, null, null, null, null, departments, null, isAdmin);
        }

        [Fact]
        public void NonAdministratorGetsQuotedDepartments() {
            Assert.Equal("'a', 'b'", Load(false, "a", "b").ListDepartments);
        }

        [Fact]
        public void AdministratorGetsNoFilterAndNoDepartmentsGetDefaultId() {
            Assert.Equal("", Load(true, "a").ListDepartments);
            // A non-administrator with no department rows still gets one quoted default id.
            Assert.Equal("'88ef540a-3a00-4187-9cd8-89bd5877e692'", Load(false).ListDepartments);
        }
    }
}
