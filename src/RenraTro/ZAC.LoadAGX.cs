/*
 * Loads AGX-format files and bundled language templates into a ZACFile. LoadAGX_ToZAC reads a
 * file, picks a loader from a four-character tag at the start of the file, and hands the bytes and
 * the caller's ZACFile to that loader. LoadZAC_FromResource writes an embedded template to a
 * temporary folder, fills the ZACFile from the agx resource, and then loads the template file on
 * top before removing the folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Management;
using Microsoft.VisualBasic;

namespace RenraTro
{
    public partial class ZAC
    {
    #region Zac File Format & Read/Write Functions
        /// <summary>
        /// Returns the chosen loader's result, or false for an unknown tag; an empty file skips the
        /// switch and returns the initial true with zacFile untouched.
        /// </summary>
        public bool LoadAGX_ToZAC(string fn, ref ZAC.ZACFile zacFile)
        {
            byte[] ZAC = new Byte[0];
            byte[] byteArray = new Byte[0];
            string _encoding = "";
            bool proceed = true;
            int TotalByteCount = 0;

            ReadFileToRawArray(fn, ref byteArray);
            if (byteArray.Length > 0)
            {
                // Converts the first 12 bytes to ASCII text and keeps only the first four
                // characters as the format tag.
                _encoding = ASCII_ByteArray2Text(byteArray, 0, 12).Substring(0, 4);
                switch (_encoding)
                {
                    case "8000":
                        // Only the 8000 tag is laid over the bundled agx bytes; every other tag
                        // passes the file's raw bytes to its loader.
                        ZAC = RenraTro.Properties.Resources.agx;
                        // Copies as many bytes as the shorter of the two arrays holds; for a
                        // 1000-byte resource and a 600-byte file, bytes 0-599 come from the file
                        // and 600-999 keep the resource values, while a 1200-byte file contributes
                        // only its first 1000 bytes.
                        TotalByteCount = (byteArray.Length >= ZAC.Length) ? ZAC.Length : byteArray.Length;
                        for (int i = 0; i < TotalByteCount; i++)
                        {
                            ZAC[i] = byteArray[i];
                        }
                        proceed = LoadCipher8000_ToZACFile(fn, ZAC, ref zacFile, true);
                        break;
                    case "8200":
                        proceed = LoadCipher8200_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    case "8300":
                        proceed = LoadCipher8300_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    case "8400":
                        proceed = LoadCipher8400_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    case "8500":
                        proceed = LoadCipher8500_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    case "8070":
                        proceed = LoadCipher8070_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    case "8230":
                        proceed = LoadCipher8230_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    case "8370":
                        proceed = LoadCipher8370_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    case "8470":
                        proceed = LoadCipher8470_ToZACFile(fn, byteArray, ref zacFile, true);
                        break;
                    default:
                        proceed = false;
                        break;
                }
                // Set for any non-empty file, including one whose tag matched no case.
                zacFile.lang = "English";
            }
            return proceed;
        } // LoadAGX_ToZAC
        
        /// <summary>
        /// The call order matters: the agx base is loaded into zacFile first, and LoadZAC_ToZAC
        /// then reads the template file into the same object.
        /// </summary>
        public void LoadZAC_FromResource(ref ZAC.ZACFile zacFile, ZAC.ENCODE_TYPE type, String path, ZAC.PROJ_NAME project)
        {
            string path_template = path + "\\template";
            byte[] resourceBytes = new Byte[0];
            string delete_Path = "";
            // Keeps the folder path before the file name is appended, so the cleanup at the end
            // removes the folder rather than the file.
            delete_Path = path_template;

            // Delete Path If Exists
            if (Directory.Exists(path_template)) Directory.Delete(path_template, true);
            Directory.CreateDirectory(path_template);
            // PRIRIRO projects use the .GAB extension, and all other projects use .ZAC.
            if(project == ZAC.PROJ_NAME.PRIRIRO)
            {
                path_template += "\\New File.GAB";
            }
            else
            {
                path_template += "\\New File.ZAC";
            }
            
            // DEFAULT and any value without its own case both fall through to the English
            // template.
            switch (type)
            {
                case (ZAC.ENCODE_TYPE.Hebrew):
                    resourceBytes = RenraTro.Properties.Resources.Hebrew;
                    break;
                case (ZAC.ENCODE_TYPE.Polish):
                    resourceBytes = RenraTro.Properties.Resources.Polish;
                    break;
                case (ZAC.ENCODE_TYPE.Portuguese):
                    // Portuguese is the only language with a separate PRIRIRO template.
                    if (project == ZAC.PROJ_NAME.PRIRIRO)
                    {
                        resourceBytes = RenraTro.Properties.Resources.Pririro_Portuguese_GAB;
                    }
                    else
                    {
                        resourceBytes = RenraTro.Properties.Resources.Portuguese;
                    }
                    break;
                case (ZAC.ENCODE_TYPE.Russian):
                    resourceBytes = RenraTro.Properties.Resources.Russian;
                    break;
                case (ZAC.ENCODE_TYPE.Turkish):
                    resourceBytes = RenraTro.Properties.Resources.Turkish;
                    break;
                case (ZAC.ENCODE_TYPE.Big5):
                    resourceBytes = RenraTro.Properties.Resources.Big5;
                    break;
                case (ZAC.ENCODE_TYPE.JIS):
                    resourceBytes = RenraTro.Properties.Resources.JIS;
                    break;
                case (ZAC.ENCODE_TYPE.Spanish):
                    resourceBytes = RenraTro.Properties.Resources.Spanish;
                    break;   
                case (ZAC.ENCODE_TYPE.Russian2):
                    resourceBytes = RenraTro.Properties.Resources.Russian2;
                    break;
                case (ZAC.ENCODE_TYPE.Greek):
                    resourceBytes = RenraTro.Properties.Resources.Greek;
                    break;
                case (ZAC.ENCODE_TYPE.DEFAULT):
                default:
                    resourceBytes = RenraTro.Properties.Resources.English;
                    break;
            }
            // FileMode.Create replaces any file of the same name, though the folder was just
            // recreated empty.
            FileStream output = new FileStream(path_template, FileMode.Create);
            output.Write(resourceBytes, 0, resourceBytes.Length);
            output.Close();
            output = null;

            // Passes zacFile.fullname as the file name, so this step uses whatever name the
            // caller's ZACFile already holds and not the template path.
            LoadCipher8000_ToZACFile(zacFile.fullname, RenraTro.Properties.Resources.agx, ref zacFile, true);
            LoadZAC_ToZAC(path_template, ref zacFile);
            // Removes the temporary folder after loading, so the template file exists only while
            // LoadZAC_ToZAC reads it.
            if(Directory.Exists(delete_Path)) Directory.Delete(delete_Path, true); 
        }
    #endregion
    }
}
