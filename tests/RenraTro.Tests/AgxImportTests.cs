using System.IO;
using System.Text;
using Xunit;

namespace RenraTro.Tests
{
    public class AgxImportTests
    {
        static string Image(string header, int promptOffset, string prompt, string caption)
        {
            byte[] image = new byte[65536];
            Encoding.ASCII.GetBytes(header).CopyTo(image, 0);
            Encoding.ASCII.GetBytes(prompt).CopyTo(image, promptOffset);
            // Menu 0's caption follows its record start (35) and the caption flag.
            Encoding.ASCII.GetBytes(caption).CopyTo(image, 37);
            string path = Path.Combine(Ui.TempDir(), header + ".AGX");
            File.WriteAllBytes(path, image);
            return path;
        }


        /// <summary>
        /// 8300 images keep main-menu prompts in 16-byte slots from 16115, 8200 images in 21-byte
        /// slots from 16135; both keep menu records from 35.
        /// </summary>
        [Theory]
        [InlineData("8300", 16115)]
        [InlineData("8200", 16135)]
        public void ImageLoadsByHeader(string header, int promptOffset)
        {
            ZAC zac = new ZAC();
            ZAC.ZACFile file = new ZAC.ZACFile();
            Assert.True(zac.LoadAGX_ToZAC(Image(header, promptOffset, "1.Collect", "MY MENU"), ref file));
            Assert.Equal("1.Collect", Ui.Text(file.startup.prompt[0].data[0]));
            Assert.Equal("MY MENU", Ui.Text(file.menu[0].caption));
        }

        [Fact]
        public void UnknownHeaderIsRefused()
        {
            ZAC zac = new ZAC();
            ZAC.ZACFile file = new ZAC.ZACFile();
            Assert.False(zac.LoadAGX_ToZAC(Image("1234", 16135, "x", "y"), ref file));
        }
    }
}
