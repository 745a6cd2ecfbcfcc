using System;
using Dalrilia.Remote.PRC;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>RemoteSessionFactory against the portal stand-in: explicit and token login, the API version.</summary>
    public class SessionTests
    {
        [Fact]
        public void LoginGivesASessionOfTheUserThatReadsTheApiVersion()
        {
            IRemoteSession session = Portal.Login("alice", "wonderland");
            Assert.Equal("6.5.0.1", session.GetAPIVersion());
            Assert.Equal(200, session.GetUserManager().GetCurrentUserID());
            // Only the login token is passed here, no name or password. The second session still
            // reports user 200, so the token alone identifies the user.
            IRemoteSession byToken = RemoteSessionFactory.GetTokenContext(Portal.Endpoint, session.GetLoginToken());
            Assert.Equal(200, byToken.GetUserManager().GetCurrentUserID());
        }

        [Fact]
        public void WrongPasswordIsRefusedAsPortalException()
        {
            Assert.Throws<PortalException>(() => Portal.Login("alice", "rabbit"));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1441)]
        public void DurationOutsideOneMinuteToOneDayIsRefusedBeforeAnyCall(int minutes)
        {
            // 0 and 1441 sit just outside 1 to 1440 minutes. The test expects ArgumentException,
            // not PortalException, so the value is refused as a bad argument.
            Assert.Throws<ArgumentException>(() => RemoteSessionFactory.GetExplicitLoginContext(Portal.Endpoint, "alice", "wonderland", minutes));
        }

        [Fact]
        public void LoginWithDurationGivesASession()
        {
            // 1440 minutes, one full day, is the upper edge and is accepted.
            IRemoteSession session = RemoteSessionFactory.GetExplicitLoginContext(Portal.Endpoint, "alice", "wonderland", 1440);
            Assert.Equal(200, session.GetUserManager().GetCurrentUserID());
        }
    }
}
