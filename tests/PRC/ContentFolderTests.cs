/*
 * Tests content folders under the root through the administrator's content factory. Folders are
 * created with a parent and name, stored, then found by path, UUID or parent listing. Copy and
 * move change paths, which are the names from the root joined by slashes. ACLs are read from a
 * folder, changed and stored, then re-read from a fresh lookup of the folder.
 */
using System;
using System.Linq;
using Dalrilia.Remote.PRC.Content;
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.Security;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Content folders and their ACLs through the session's content factory against the portal stand-in.</summary>
    public class ContentFolderTests
    {
        private static IFolderManager Folders()
        {
            return Portal.Admin().GetContentFactory().GetFolderManager();
        }

        private static IFolder NewFolder(IFolderManager folders, IFolder parent, string name)
        {
            IFolder folder = folders.CreateFolder(parent, name);
            folder.Store();
            return folder;
        }

        [Fact]
        public void FolderIsCreatedReadListedCopiedMovedAndRemoved()
        {
            IFolderManager folders = Folders();
            IFolder root = folders.GetRootFolder();
            string name = "F" + Guid.NewGuid().ToString("N");
            IFolder folder = NewFolder(folders, root, name);
            // The path is the slash-prefixed name because the parent is the root.
            Assert.Equal("/" + name, folder.Path);
            Assert.Equal(folder.UUID, folders.GetFolderByPath("/" + name).UUID);
            Assert.Contains(folders.GetSubfolders(root), f => f.UUID == folder.UUID);

            IFolder child = NewFolder(folders, folder, "Child");
            IFolder target = NewFolder(folders, root, name + "-target");
            // Copying places the whole subtree, child included, under the target with the same
            // names.
            folders.CopyFolder(folder, target);
            Assert.Equal("/" + name + "-target/" + name + "/Child",
                folders.GetSubfolders(folders.GetSubfolders(target).Single()).Single().Path);

            IFolder other = NewFolder(folders, root, name + "-other");
            // Moving updates the held child object's path and parent without a re-read and leaves
            // the old parent empty.
            folders.MoveFolder(child, other);
            Assert.Equal("/" + name + "-other/Child", child.Path);
            Assert.Equal(other.UUID, child.GetParentFolder().UUID);
            Assert.Empty(folders.GetSubfolders(folder));

            string otherUUID = other.UUID;
            // Removing a folder removes its children too: the moved child's path no longer
            // resolves, and the folder's UUID reads as null.
            folders.RemoveFolder(other);
            Assert.Null(folders.GetFolderByPath("/" + name + "-other/Child"));
            Assert.Null(folders.GetFolder(otherUUID));
        }

        [Fact]
        public void FolderAclIsChangedAndReadBack()
        {
            IFolderManager folders = Folders();
            IFolder folder = NewFolder(folders, folders.GetRootFolder(), "A" + Guid.NewGuid().ToString("N"));
            IFolderACL acl = folder.GetFolderACL();
            // A new folder's ACL already holds group 1 with Administrator, which is the third
            // entry counted below.
            Assert.Equal(RoleTypes.Administrator, acl.GetEntry(1, MemberTypes.Group).GetRoleType());
            acl.AddUserEntry(200, RoleTypes.Editor);
            acl.AddGroupEntry(51, RoleTypes.Noaccess);
            acl.Store();

            IFolderACL read = folders.GetFolder(folder.UUID).GetFolderACL();
            // Three entries: group 1 from the start plus user 200 and group 51.
            Assert.Equal(3, read.GetEntries().Length);
            Assert.Equal(RoleTypes.Editor, read.GetEntry(200, MemberTypes.User).GetRoleType());
            Assert.Equal(RoleTypes.Noaccess, read.GetEntry(51, MemberTypes.Group).GetRoleType());
            Assert.Equal(folder.UUID, read.GetBelongingFolder().UUID);
            // Entries are keyed by member kind as well as ID: 200 exists as a user but not as a
            // group, so this lookup throws.
            Assert.Throws<ContentSecurityException>(() => read.GetEntry(200, MemberTypes.Group));
            // Removing entries that are not there raises nothing and leaves the count at three.
            read.RemoveUserEntry(201);
            read.RemoveGroupEntry(52);
            Assert.Equal(3, read.GetEntries().Length);
        }

        [Fact]
        public void MissingPathTakenNameAndCopyIntoItselfAreRefused()
        {
            IFolderManager folders = Folders();
            IFolder root = folders.GetRootFolder();
            Assert.Null(folders.GetFolderByPath("/No such folder " + Guid.NewGuid()));
            string name = "N" + Guid.NewGuid().ToString("N");
            IFolder folder = NewFolder(folders, root, name);
            // Names are unique among siblings, so a second folder with the same name under the
            // root is refused.
            Assert.Throws<NameAlreadyInUseException>(() => NewFolder(folders, root, name));
            // Copying a folder into itself, or moving it into its own sub-folder, is refused.
            Assert.Throws<InvalidOperationException>(() => folders.CopyFolder(folder, folder));
            Assert.Throws<InvalidOperationException>(() => folders.MoveFolder(folder, NewFolder(folders, folder, "Inner")));
        }
    }
}
