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

        /// <summary>
        /// 8070, 8300 and 8370 images keep their settings where the program sends them: backlight
        /// at 18603, entry options at 18619, the password from 18620, the code IDs from 18658, key
        /// click at 18714 and mobile link at 18722.
        /// </summary>
        [Theory]
        [InlineData("8070")]
        [InlineData("8300")]
        [InlineData("8370")]
        public void SettingsLoadFromTheirOwnBytes(string header)
        {
            string path = Image(header, 16115, "", "");
            byte[] image = File.ReadAllBytes(path);
            image[18603] = 1;
            image[18619] = 1;
            Encoding.ASCII.GetBytes("1234567890").CopyTo(image, 18620);
            image[18658] = 1;
            Encoding.ASCII.GetBytes("AB").CopyTo(image, 18659);
            image[18714] = 1;
            image[18722] = 1;
            File.WriteAllBytes(path, image);

            ZAC zac = new ZAC();
            ZAC.ZACFile file = new ZAC.ZACFile();
            Assert.True(zac.LoadAGX_ToZAC(path, ref file));
            Assert.Equal(new byte[] { 1, 1, 1, 1 }, new[] { file.initial.Backlight, file.security.EntryOptions, file.security.KeyClick, file.security.MobileLink });
            Assert.Equal(1, file.symbology.CodeID_Enable);
            Assert.Equal("AB", Encoding.ASCII.GetString(file.symbology.codeid[0].ID));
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
