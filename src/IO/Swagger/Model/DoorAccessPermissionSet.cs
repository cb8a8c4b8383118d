using System.Collections.Generic;

namespace IO.Swagger.Model
{
    /// <summary>
    /// The access levels and single-door rights a user holds.
    /// </summary>
    public class DoorAccessPermissionSet
    {
        public DoorAccessPermissionSet(List<int?> accessLevels = default, List<DoorAccessRight> individualPermissions = default)
        {
            AccessLevels = accessLevels;
            IndividualPermissions = individualPermissions;
        }

        public List<int?> AccessLevels { get; set; }
        public List<DoorAccessRight> IndividualPermissions { get; set; }
    }
}
