using System;

namespace com.dalrilia.remote.prc.xp {
    /// <summary>
    /// Strongly typed role used in permissioning
    /// </summary>
    public sealed class XPRole {
        /// <summary>
        /// Admin Role
        /// </summary>
        public static XPRole Admin = new XPRole("admin", 4);

        /// <summary>
        /// Edit Role
        /// </summary>
        public static XPRole Edit = new XPRole("edit", 3);

        /// <summary>
        /// Select Role
        /// </summary>
        public static XPRole Select = new XPRole("select", 2);

        /// <summary>
        /// Read Role
        /// </summary>
        public static XPRole Read = new XPRole("read", 1);

        /// <summary>
        /// None Role
        /// </summary>
        public static XPRole None = new XPRole("none", 0);
        /// <summary>
        /// Each role has a fixed name and code, and both parse overloads are keyed to them.
        /// </summary>
        private string name;
        private int code;

        /// <summary>
        /// The private constructor keeps the five static instances as the only roles, so reference
        /// comparison between roles is meaningful.
        /// </summary>
        private XPRole(String name, int code) {
            this.name = name;
            this.code = code;
        }

        /// <summary>
        /// Gets string representation of this XPRole
        /// </summary>
        /// <returns>Name of this XPRole</returns>
        public override String ToString() {
            return name;
        }

        /// <summary>
        /// Parses a string representation into an XPRole
        /// </summary>
        /// <param name="role">String representation of this XPRole</param>
        /// <returns>XPRole that is represented by the string provided</returns>
        public static XPRole parse(String role) {
            // The match is case-sensitive and exact, so "Admin" gives null. A null argument throws
            // on the first Equals call.
            if (role.Equals("admin")) {
                return Admin;
            } else if (role.Equals("edit")) {
                return Edit;
            } else if (role.Equals("select")) {
                return Select;
            } else if (role.Equals("read")) {
                return Read;
            } else if (role.Equals("none")) {
                return None;
            } else {
                // An unknown name gives null, not an exception, so callers must check the result.
                return null;
            }
        }

        /// <summary>
        /// Parses a integer representation into an XPRole
        /// </summary>
        /// <param name="role">Integer representation of this XPRole</param>
        /// <returns>XPRole that is represented by the code provided</returns>
        public static XPRole parse(int role) {
            // Codes rise with privilege, from none at 0 to admin at 4, matching the codes given to
            // the static instances.
            switch (role) {
                case 4:
                    return Admin;
                case 3:
                    return Edit;
                case 2:
                    return Select;
                case 1:
                    return Read;
                case 0:
                    return None;
                default:
                    // Any code outside 0 to 4 gives null.
                    return null;
            }
        }

        /// <summary>
        /// Gets the integer representation for this XPRole
        /// </summary>
        /// <returns>Integer representation for this XPRole</returns>
        public int toInteger() {
            return code;
        }
    }
}
