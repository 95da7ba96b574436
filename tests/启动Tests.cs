/*
 * Opens the startup window after deleting the config and 文章缓存 folders. It checks that the window
 * recreates both folders, selects the first item of both combo boxes, and loads the logo and the
 * icon.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static 通用.Tests.窗口助手;

namespace 通用.Tests
{
    public class 启动Tests
    {
        [Fact]
        public void 窗口打开时建好文件夹并选中第一项()
        {
            // Deleting first ensures that the window itself creates the folders, rather than an
            // earlier run.
            foreach (string 文件夹 in new[] { "config", "文章缓存" })
                if (Directory.Exists(fun.qu_mulu() + 文件夹))
                    Directory.Delete(fun.qu_mulu() + 文件夹, true);

            在窗口中(窗口 =>
            {
                Assert.True(Directory.Exists(Path.Combine(fun.qu_mulu(), "config")));
                Assert.True(Directory.Exists(Path.Combine(fun.qu_mulu(), "文章缓存")));
                Assert.Equal(0, 字段<ComboBox>(窗口, "comboBox_数据源").SelectedIndex);
                Assert.Equal(0, 字段<ComboBox>(窗口, "comboBox生成速度").SelectedIndex);
                Assert.NotNull(字段<PictureBox>(窗口, "pictureBox_logo").Image);
                Assert.NotNull(窗口.Icon);
            });
        }
    }
}
