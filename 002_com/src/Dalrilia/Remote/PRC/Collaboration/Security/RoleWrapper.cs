/*
 * Exposes a wrapped IXPRole through the .NET IRole interface by forwarding each property and
 * method to the wrapped role. Enum arguments are cast to int and handed to the matching XP type's
 * parse method. Enum results come back by casting what getNativeObject returns to the .NET enum,
 * so each pair of enumerations must agree on numeric values. A returned project is wrapped in a
 * new ProjectWrapper. Where a member catches failures from the wrapped call, it rethrows them as a
 * .NET exception carrying only the original message, and the wrapper keeps no state besides the
 * wrapped reference.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Security {
    using System;
    using System.ComponentModel;
    using com.dalrilia.remote.prc.collaboration;
    using com.dalrilia.remote.prc.collaboration.project;
    using com.dalrilia.remote.prc.collaboration.security;
    using com.dalrilia.openfoundation.extension;
    using com.dalrilia.openfoundation.util;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Web.Services;
    using Dalrilia.Remote.PRC.Collaboration.Project;

    /// See com.dalrilia.remote.prc.collaboration.security::XPRole
    internal class RoleWrapper : IRole {
        /// Link to wrapped java object
        private com.dalrilia.remote.prc.collaboration.security.IXPRole wrappedInterface;
        /// <summary>
        /// The reference is stored as given with no null check, so a null here first shows up as a
        /// NullReferenceException on the first forwarded call.
        /// </summary>
        public RoleWrapper(com.dalrilia.remote.prc.collaboration.security.IXPRole wrappedInterface) {
            this.wrappedInterface = wrappedInterface;
        }
    
        /// <summary>
        /// Returns the stored reference itself, which lets code holding only the IRole reach the
        /// wrapped role again when it has to pass the role back to the XP layer.
        /// </summary>
        public System.Object getUnderlyingObject() {     
            return wrappedInterface;
        }
    
        /// <summary>
        /// A null project from the wrapped role gives null instead of an empty wrapper. Otherwise
        /// each read builds a fresh ProjectWrapper, so two reads return different wrapper instances
        /// around the same project and should not be compared by reference.
        /// </summary>
        public Dalrilia.Remote.PRC.Collaboration.Project.IProject BelongingProject {
            get {
                try {
                    com.dalrilia.remote.prc.collaboration.project.IXPProject __returnValue;
                    __returnValue = wrappedInterface.getBelongingProject();
                    Dalrilia.Remote.PRC.Collaboration.Project.IProject __wrappedReturnValue;
                    __wrappedReturnValue = ((__returnValue == null)
                        ? null
                        : new Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper(__returnValue));
                    return __wrappedReturnValue;
                }
                catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException __e) {
                    // Only the message text is carried over, and the original exception is not
                    // attached as an inner exception, so its stack trace is lost at this boundary.
                    throw new CollaborationException(__e.GetMessage());
                }
                catch (com.dalrilia.openfoundation.extension.XPRemoteException __e) {
                    // Remote-call failures become a SoapException with the server fault code, so
                    // web-service callers see them as server-side faults rather than client
                    // errors.
                    throw new System.Web.Services.Protocols.SoapException(__e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
                }
            }
        }
    
        /// <summary>
        /// Passed through unchanged with no try block, so any exception from the wrapped getter,
        /// including a null result, reaches the caller as is; ID and Name below behave the same
        /// way.
        /// </summary>
        public string Description {
            get {
                System.String __returnValue;
                __returnValue = wrappedInterface.getDescription();
                System.String __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
        }
    
        public int ID {
            get {
                int __returnValue;
                __returnValue = wrappedInterface.getID();
                System.Int32 __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
        }
    
        public string Name {
            get {
                System.String __returnValue;
                __returnValue = wrappedInterface.getName();
                System.String __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
        }
    
        /// <summary>
        /// The returned object is cast straight to RoleTypes with no check that it names a defined
        /// member, and the getter translates no exceptions.
        /// </summary>
        public Dalrilia.Remote.PRC.Collaboration.Security.RoleTypes RoleType {
            get {
                com.dalrilia.remote.prc.collaboration.security.XPRoleType __returnValue;
                __returnValue = wrappedInterface.getRoleType();
                Dalrilia.Remote.PRC.Collaboration.Security.RoleTypes __wrappedReturnValue;
                __wrappedReturnValue = ((Dalrilia.Remote.PRC.Collaboration.Security.RoleTypes)__returnValue.getNativeObject());
                return __wrappedReturnValue;
            }
        }
    
        /// <summary>
        /// memberType is converted by its numeric value, so a CommunityMemberTypes member with
        /// value 2 selects whatever XPCommunityMemberType parse maps 2 to. Because parse runs
        /// inside the try, a value it rejects is reported the same way as a rejection by the
        /// wrapped role: null failures become NullReferenceException and illegal arguments become
        /// ArgumentException. Other exceptions pass through untranslated.
        /// </summary>
        public void AddCommunityMember(int communityID, Dalrilia.Remote.PRC.Collaboration.Security.CommunityMemberTypes memberType) {
            try {
                System.Int32 __arg0;
                __arg0 = communityID;
                com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType __arg1;
                __arg1 = com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.parse(((int)memberType));
                wrappedInterface.addCommunityMember(__arg0, __arg1);
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                throw new System.NullReferenceException(__e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException __e) {
                throw new System.ArgumentException(__e.GetMessage());
            }
        }
    
        /// <summary>
        /// Follows the same pattern as AddCommunityMember but parses into XPMemberType. The member
        /// ID is forwarded unchanged, and any check on it is left to the wrapped role.
        /// </summary>
        public void AddMember(int memberID, Dalrilia.Remote.PRC.Collaboration.Security.MemberTypes memberType) {
            try {
                System.Int32 __arg0;
                __arg0 = memberID;
                com.dalrilia.remote.prc.collaboration.security.XPMemberType __arg1;
                __arg1 = com.dalrilia.remote.prc.collaboration.security.XPMemberType.parse(((int)memberType));
                wrappedInterface.addMember(__arg0, __arg1);
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                throw new System.NullReferenceException(__e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException __e) {
                throw new System.ArgumentException(__e.GetMessage());
            }
        }
    
        /// <summary>
        /// The enum goes to the XP layer through parse and comes back through getNativeObject. Only
        /// null failures are translated here, so an illegal-argument failure from parse escapes
        /// untranslated, unlike in AddMember.
        /// </summary>
        public Dalrilia.Remote.PRC.Collaboration.Security.AccessLevels GetAccessLevel(Dalrilia.Remote.PRC.Collaboration.Security.FunctionalAreas objectType) {
            try {
                com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea __arg0;
                __arg0 = com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.parse(((int)objectType));
                com.dalrilia.remote.prc.collaboration.security.XPAccessLevel __returnValue;
                __returnValue = wrappedInterface.getAccessLevel(__arg0);
                Dalrilia.Remote.PRC.Collaboration.Security.AccessLevels __wrappedReturnValue;
                __wrappedReturnValue = ((Dalrilia.Remote.PRC.Collaboration.Security.AccessLevels)__returnValue.getNativeObject());
                return __wrappedReturnValue;
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                throw new System.NullReferenceException(__e.GetMessage());
            }
        }
    
        /// <summary>
        /// The array from the wrapped role is returned as the same reference, since int[] and
        /// System.Int32[] are one type, so no copy is made and a null result is returned as null.
        /// This member translates null, collaboration and remote failures.
        /// </summary>
        public System.Int32[] GetMemberIDs(Dalrilia.Remote.PRC.Collaboration.Security.MemberQueryTypes memberType) {
            try {
                com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType __arg0;
                __arg0 = com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.parse(((int)memberType));
                int[] __returnValue;
                __returnValue = wrappedInterface.getMemberIDs(__arg0);
                System.Int32[] __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                throw new System.NullReferenceException(__e.GetMessage());
            }
            catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException __e) {
                throw new CollaborationException(__e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.extension.XPRemoteException __e) {
                throw new System.Web.Services.Protocols.SoapException(__e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
        }
    
        /// <summary>
        /// Mirrors AddCommunityMember, with the same enum conversion and the same two exception
        /// translations.
        /// </summary>
        public void RemoveCommunityMember(int communityID, Dalrilia.Remote.PRC.Collaboration.Security.CommunityMemberTypes memberType) {
            try {
                System.Int32 __arg0;
                __arg0 = communityID;
                com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType __arg1;
                __arg1 = com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.parse(((int)memberType));
                wrappedInterface.removeCommunityMember(__arg0, __arg1);
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                throw new System.NullReferenceException(__e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException __e) {
                throw new System.ArgumentException(__e.GetMessage());
            }
        }
    
        /// <summary>
        /// Mirrors AddMember, with the same enum conversion and the same two exception
        /// translations.
        /// </summary>
        public void RemoveMember(int memberID, Dalrilia.Remote.PRC.Collaboration.Security.MemberTypes memberType) {
            try {
                System.Int32 __arg0;
                __arg0 = memberID;
                com.dalrilia.remote.prc.collaboration.security.XPMemberType __arg1;
                __arg1 = com.dalrilia.remote.prc.collaboration.security.XPMemberType.parse(((int)memberType));
                wrappedInterface.removeMember(__arg0, __arg1);
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                throw new System.NullReferenceException(__e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException __e) {
                throw new System.ArgumentException(__e.GetMessage());
            }
        }
    
        /// <summary>
        /// Both enums are parsed before setAccessLevel is called, so a value that parse rejects
        /// fails before the wrapped role is touched.
        /// </summary>
        public void SetAccessLevel(Dalrilia.Remote.PRC.Collaboration.Security.FunctionalAreas objectType, Dalrilia.Remote.PRC.Collaboration.Security.AccessLevels accessLevel) {
            try {
                com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea __arg0;
                __arg0 = com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.parse(((int)objectType));
                com.dalrilia.remote.prc.collaboration.security.XPAccessLevel __arg1;
                __arg1 = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.parse(((int)accessLevel));
                wrappedInterface.setAccessLevel(__arg0, __arg1);
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                throw new System.NullReferenceException(__e.GetMessage());
            }
            catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException __e) {
                throw new CollaborationException(__e.GetMessage());
            }
        }
    
        /// <summary>
        /// Only collaboration and remote failures are translated, and whatever the wrapped store
        /// does with the role is left to it.
        /// </summary>
        public void Store() {
            try {
                wrappedInterface.store();
            }
            catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException __e) {
                throw new CollaborationException(__e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.extension.XPRemoteException __e) {
                throw new System.Web.Services.Protocols.SoapException(__e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
        }
    
        /// <summary>
        /// Delegates entirely to the wrapped role's ToString, so the text is whatever that object
        /// produces.
        /// </summary>
        public override System.String ToString() {
            return wrappedInterface.ToString();
        }
    }
}
