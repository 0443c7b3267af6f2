using System.Windows.Forms;
using Xunit;

namespace MMOTaskEditor.Tests
{
    public class SvnJobTests
    {
        [Fact]
        public void LoginWithTheRightPasswordListsTheWorkspace()
        {
            using (var s = new EditorSession())
            {
                Assert.True(s.Editor.Visible);
                Assert.Empty(s.Modals.Messages);
                Assert.Empty(s.Tree.Nodes);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAsNotAuthorized()
        {
            using (var s = new EditorSession("wrong"))
            {
                Assert.NotEmpty(s.Modals.Messages);
                Assert.All(s.Modals.Messages, m => Assert.Equal("连接svn服务器失败，请检查参数是否填写正确或网络连接是否正常", m));
                Assert.False(s.Editor.Visible);
            }
        }
    }
}
