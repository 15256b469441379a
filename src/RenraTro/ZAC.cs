/*
 * Supports the ZAC class's file and data handling. It moves text between fixed-size byte fields
 * and strings, and reads and writes single bits in a byte. It keeps named binary blobs in the ZAC
 * table of a Jet database and decodes fixed-offset records from a raw byte image into the menu,
 * lookup and form entries of a ZACFile. The database methods share the cnn and dbReader fields:
 * each one opens the connection through dbinit and closes it through dbRelease, so these calls
 * must not overlap. AddData_ToZAC first makes sure each row exists through Check_Lang and only
 * then runs UPDATE, because UPDATE alone never adds a row.
 */
using System;
using System.IO;
using System.Text;
using System.Resources;
using System.Collections.Generic;
using System.Management;
using System.Security;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Shared connection: dbinit sets it and dbRelease closes it and sets it to null, so it is
        /// only usable between those two calls.
        /// </summary>
        OleDbConnection cnn;
        /// <summary>
        /// Holds the most recent reader from Check_Lang or QueryData_ToZAC; both of those methods
        /// read through this field.
        /// </summary>
        OleDbDataReader dbReader;

        /// <summary>
        /// When false, AddData_ToZAC also makes sure a "2D Engine" row exists.
        /// </summary>
        public bool hide_process = true;    //debug use

        #region Utilities

        public ZAC()
        {
            ;
        }

        /// <summary>
        /// The finalizer only reaches Dispose, which suppresses finalization and closes nothing, so
        /// an open cnn is left to dbRelease.
        /// </summary>
        ~ZAC()
        {
            Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Writes value into indices from offset up to but not including length, so length is an
        /// end index, not a count; every call here passes offset 0, which fills the first length
        /// bytes.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            int i;

            for (i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        /// <summary>
        /// Loads the whole file into a new array sized to the file; if the file does not exist,
        /// rawdata keeps whatever the caller passed in.
        /// </summary>
        private void ReadFileToRawArray(string fn, ref byte[] rawdata)
        {
            FileStream fs;

            if (File.Exists(fn) == true)	// if it has saved file then open it
            {
                fs = new FileStream(fn, FileMode.Open);
                rawdata = new byte[fs.Length];
                fs.Seek(0, SeekOrigin.Begin);
                // A single Read call fills the buffer, and its returned byte count is not checked.
                fs.Read(rawdata, 0, rawdata.Length);
                fs.Close();
                fs = null;
            }
        }

        /// <summary>
        /// Builds a string one byte at a time and stops at the first zero byte or after Length
        /// bytes; each byte becomes the char with the same code, so bytes "41 42 00 43" give "AB".
        /// </summary>
        private string ASCII_ByteArray2Text(byte[] data, uint Offset, uint Length)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();
            string ac;
            uint i;

            ac = "";

            for (i = 0; i < Length; i++)
            {
                if (data[Offset + i] == 0)
                    break;

                ac += (char)(data[Offset + i]);
            }

            return ac;
        }

        private byte[] ASCII_Text2ByteArray(string text)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();

            return ascii.GetBytes(text);
        }

        /// <summary>
        /// Returns a new array holding length bytes starting at offset; a range past the end of
        /// data makes Array.Copy throw.
        /// </summary>
        private byte[] GetFragmentArray(byte[] data, uint offset, uint length)
        {
            byte[] attach = new byte[length];

            Array.Copy(data, offset, attach, 0, length);
            return attach;
        }

        /// <summary>
        /// Reads the field as text in the system default ANSI code page, re-encodes it as UTF-8 and
        /// decodes it, then cuts at the first NUL; a 21-byte field holding "Qty" and 18 zeros
        /// yields "Qty".
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] src = new byte[length];
            string prompt;
            int temp;

            Array.Copy(data, offset, src, 0, length);
            byte[] convertedCode = System.Text.Encoding.Convert(Encoding.Default,
                Encoding.UTF8, src);
            prompt = Encoding.UTF8.GetString(convertedCode);

            temp = prompt.IndexOf("\0");

            if (temp >= 0)
                prompt = prompt.Substring(0, temp);

            return prompt;
        }

        /// <summary>
        /// Encodes str in the default code page into a new zero-filled buffer of the given length;
        /// an encoded string longer than length makes Array.Copy throw, and a shorter one leaves
        /// trailing zeros as terminators.
        /// </summary>
        private byte[] PromptingToArray(string str, uint length)
        {
            byte[] unicodeBytes;
            byte[] temp;
            byte[] data;

            unicodeBytes = System.Text.Encoding.Unicode.GetBytes(str);
            temp = System.Text.Encoding.Convert(Encoding.Unicode, Encoding.Default, unicodeBytes);

            data = new byte[length];
            memset(ref data, 0, 0, data.Length);

            Array.Copy(temp, 0, data, 0, temp.Length);

            return data;
        }

        /// <summary>
        /// Same encoding as the other overload, but writes into the caller's buffer, which is
        /// cleared first whatever reset is.
        /// </summary>
        private void PromptingToArray(string str, ref byte[] data, bool reset = true)
        {
            byte[] unicodeBytes;
            byte[] temp;

            unicodeBytes = System.Text.Encoding.Unicode.GetBytes(str);
            temp = System.Text.Encoding.Convert(Encoding.Unicode, Encoding.Default, unicodeBytes);

            memset(ref data, 0, 0, data.Length);

            Array.Copy(temp, 0, data, 0, temp.Length);
        }

        private byte[] ExtractByteArray(byte[] rawdata, int offset, int length)
        {
            byte[] d;

            d = new byte[length];
            Array.Copy(rawdata, offset, d, 0, length);

            return d;
        }

        /// <summary>
        /// Example: val 0x01 with bit 3 becomes 0x09.
        /// </summary>
        private void Set_Bit(ref byte val, byte bit)
        {
            //set x th byte's y th bit as 1
            val = (byte)(val | (byte)(1 << bit));
        }

        /// <summary>
        /// Example: val 0x09 with bit 0 becomes 0x08; other bits are unchanged.
        /// </summary>
        private void Clear_bit(ref byte val, byte bit)
        {
            //clean x th byte's y th bit as 0
            val = (byte)(val & (byte)~(1 << bit));
        }

        /// <summary>
        /// Returns true only when bit n of value is 1; for example value 6 with n 1 is true, and
        /// with n 0 is false.
        /// </summary>
        private bool Try_Bit(byte value, byte n)
        {
            //value & 1=1
            //value & 2=2
            //value & 4=4
            //value & 8=8
            //value & 16=16
            //value & 32=32
            //value & 64=64
            //value & 128=128

            if ((value & (1 << n)) != (1 << n)) return false;

            return true;
        }

        /// <summary>
        /// Sets or clears bit nBit of rawdata[nByte] in place, depending on status.
        /// </summary>
        private void Change_Bit(ref byte[] rawdata, int nByte, byte nBit, bool status)
        {
            if (status == true)
                Set_Bit(ref rawdata[nByte], nBit);
            else
                Clear_bit(ref rawdata[nByte], nBit);
        }

        /// <summary>
        /// Returns 2 whenever ID_2 is non-zero, even if ID_1 is zero, returns 1 when only ID_1 is
        /// non-zero, and 0 when both are zero.
        /// </summary>
        private byte Get_CodeID_Size(byte ID_1, byte ID_2)
        {
            byte BarID_Size;

            BarID_Size = 0;

            if (ID_2 != 0)
            {
                BarID_Size = (byte)(2 * 1);
            }
            else if (ID_1 != 0)
            {
                BarID_Size = (byte)(1 * 1);
            }
            else
            {
                BarID_Size = (byte)0;
            }

            return BarID_Size;
        }

        /// <summary>
        /// Opens fn through the Jet 4.0 OLE DB provider; any exception is swallowed, so a failed
        /// open only shows up when a later command runs on cnn.
        /// </summary>
        private void dbinit(String fn)
        {
            try
            {
                cnn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Must follow a dbinit; a second call in a row fails because cnn is already null.
        /// </summary>
        private void dbRelease()
        {
            cnn.Close();
            cnn = null;
        }

        /// <summary>
        /// Writes the embedded "source" resource out as a new database file; FileMode.CreateNew
        /// throws if the path already exists, so existing files are never overwritten.
        /// </summary>
        private void CreateZAC_File(string dbFullPath)
        {
            byte[] noInfo = Properties.Resources.source;
            FileStream fs;

            fs = new FileStream(dbFullPath, FileMode.CreateNew);
            fs.Write(noInfo, 0, noInfo.Length);
            fs.Close();
            fs = null;
        }

        /// <summary>
        /// Makes sure a row named symbol exists, inserting it with lang as its Content only when it
        /// is missing; an existing row's Content is left unchanged.
        /// </summary>
        private void Check_Lang(string fn, byte[] lang, string symbol)
        {
            OleDbCommand aCommand;

            dbinit(fn);

            aCommand = new OleDbCommand();
            aCommand.Connection = cnn;
            aCommand.CommandType = CommandType.Text;
            aCommand.CommandText = "SELECT * FROM ZAC WHERE Name = @name";
            aCommand.Parameters.Add("@name", OleDbType.VarWChar).Value = symbol;
            dbReader = aCommand.ExecuteReader();

            if (dbReader.Read() == false)
            {
                dbReader.Close();
                aCommand = null;
                aCommand = new OleDbCommand();
                aCommand.Connection = cnn;
                aCommand.CommandType = CommandType.Text;
                // OLE DB binds parameters by position, not by name, so they are added in the same
                // order as the columns in VALUES.
                aCommand.CommandText = "INSERT INTO ZAC ( Name, Content ) VALUES ( @name, @btyContent );";
                aCommand.Parameters.Add("@name", OleDbType.VarWChar).Value = symbol;
                aCommand.Parameters.Add("@btyContent", OleDbType.Binary).Value = lang;
                aCommand.ExecuteNonQuery();
            }

            aCommand = null;
            dbRelease();
        }

        /// <summary>
        /// Seeds the rows that the UPDATE loop needs, then writes each package's data into the row
        /// with its name; a package whose name has no row updates nothing. The return value is
        /// new_file_version, which is never changed from false.
        /// </summary>
        private bool AddData_ToZAC(string fn, List<ZAC_PACKAGE> rawdata)
        {
            OleDbCommand aCommand;
            byte[] default_prompt = new byte[72];
            bool new_file_version = false;
            int i;

            //append new information to ZAC file

            Check_Lang(fn, rawdata[rawdata.Count - 1].data, "Lang");

            memset(ref default_prompt, 0, 0, default_prompt.Length);

            //new extend field exist since Release at 2014/02/07

            for (i = 0; i < 10; i++)
            {
                Check_Lang(fn, default_prompt, "Form_2014_01_29_Ext" + (i + 1).ToString("00"));
                Check_Lang(fn, default_prompt, "Form_2014_02_26_Ext" + (i + 1).ToString("00"));
                Check_Lang(fn, default_prompt, "Form_2014_09_25_Ext" + (i + 1).ToString("00"));
            }

            if (!hide_process)
            {
                default_prompt = new byte[1024];

                memset(ref default_prompt, 0, 0, default_prompt.Length);

                Check_Lang(fn, rawdata[rawdata.Count - 1].data, "2D Engine");
            }

            // Check_Lang has already closed its own connection, so a new one is opened for the
            // updates.
            dbinit(fn);

            //insert data to ZAC new table

            for (i = 0; i < rawdata.Count; i++)
            {
                aCommand = new OleDbCommand();
                aCommand.Connection = cnn;
                aCommand.CommandType = CommandType.Text;
                // The parameters below are added as content then name because OLE DB matches them
                // by position to the two placeholders in this statement.
                aCommand.CommandText = "UPDATE ZAC SET Content = @btyContent WHERE Name = @name;";
                aCommand.Parameters.Add("@btyContent", OleDbType.Binary).Value = rawdata[i].data;
                aCommand.Parameters.Add("@name", OleDbType.VarWChar).Value = rawdata[i].name;
                aCommand.ExecuteNonQuery();
                aCommand = null;
            }

            dbRelease();

            return new_file_version;
        }

        /// <summary>
        /// Replaces the list's contents with one package per ZAC row, in the order the reader
        /// returns them; it returns ok, which stays true.
        /// </summary>
        private bool QueryData_ToZAC(string fn, ref List<ZAC_PACKAGE> rawdata)
        {
            OleDbCommand aCommand;
            bool ok;

            ok = true;

            rawdata.Clear();

            dbinit(fn);

            aCommand = new OleDbCommand();
            aCommand.Connection = cnn;
            aCommand.CommandType = CommandType.Text;
            aCommand.CommandText = "SELECT * FROM ZAC;";

            //get from table
            dbReader = aCommand.ExecuteReader();

            while (dbReader.Read())
            {
                ZAC_PACKAGE onepackage;
                string name;
                byte[] data;

                onepackage = new ZAC_PACKAGE();
                name = dbReader["Name"].ToString();
                // Content is cast straight to byte[], so a row whose Content is DBNull makes this
                // cast throw.
                data = (byte[])dbReader["Content"];

                onepackage.Initialize(name, data);

                rawdata.Add(onepackage);
            }

            aCommand = null;
            dbRelease();

            return ok;
        }

        /// <summary>
        /// Decodes one menu record. It starts at start + index * package_length - substract; for
        /// example, start 16, index 2, package_length 300 and substract 16 give 600. Within the
        /// record, byte 1 is caption_enable and bytes 2 to 22 are the caption. The ten 21-byte
        /// prompts fill bytes 23 to 232, and the ten next bytes are at 234 to 243. Byte 0 is not
        /// read, and font_size is always set to 0.
        /// </summary>
        private void LoadCipher8000_MenuInfo(ref ZACFile zacFile, uint index, byte[] rawdata, uint substract, uint start, uint package_length)
        {
            uint info_offset;
            uint i;

            info_offset = start + (index * package_length) - substract;

            zacFile.menu[index].font_size = 0;
            zacFile.menu[index].caption_enable = rawdata[info_offset + 1];
            memset(ref zacFile.menu[index].caption, 0, 0, zacFile.menu[index].caption.Length);
            zacFile.menu[index].caption = GetFragmentArray(rawdata, (uint)(info_offset + 2), 21);

            for (i = 0; i < 10; i++)
            {
                zacFile.menu[index].item[i].prompt = GetFragmentArray(rawdata,
                        (uint)(info_offset + 23 + (i * 21)), 21);

                zacFile.menu[index].item[i].next = rawdata[info_offset + 234 + i];
            }

            zacFile.menu[index].esc = rawdata[info_offset + 233];
            zacFile.menu[index].save_caption = rawdata[info_offset + 244];
            zacFile.menu[index].save_selected_item = rawdata[info_offset + 245];
            zacFile.menu[index].pass_down = rawdata[info_offset + 246];
        }

        /// <summary>
        /// Decodes one lookup record at the same offset formula as the menu loader. Bytes 0 to 2
        /// hold the record length, field count and key field, and bytes 19 to 23 and 121 hold the
        /// flags.
        /// </summary>
        private void LoadCipher8000_LookupInfo(ref ZACFile zacFile, uint index, byte[] rawdata, uint substract, uint start, uint package_length)
        {
            uint info_offset;
            uint i;
            byte[] packNumber = new byte[2];

            info_offset = start + (index * package_length) - substract;

            memset(ref packNumber, 0, 0, 2);

            zacFile.lookup[index].length = rawdata[info_offset];
            zacFile.lookup[index].number_of_field = rawdata[info_offset + 1];
            zacFile.lookup[index].key_field = rawdata[info_offset + 2];

            // Each field offset is 16 bits split across two tables: the low byte is at 3 + i and
            // the high byte at 112 + i. Read little-endian, low 0x2C and high 0x01 give 300; field
            // lengths are at 11 to 18.
            for (i = 0; i < 8; i++)
            {
                memset(ref packNumber, 0, 0, 2);

                packNumber[0] = rawdata[info_offset + 3 + i];
                packNumber[1] = rawdata[info_offset + 112 + i];
                zacFile.lookup[index].item[i].offset = BitConverter.ToUInt16(packNumber, 0);
                zacFile.lookup[index].item[i].length = rawdata[info_offset + 11 + i];
            }

            zacFile.lookup[index].delimiter = rawdata[info_offset + 19];
            zacFile.lookup[index].can_be_uploaded = rawdata[info_offset + 20];
            zacFile.lookup[index].input_no_match = rawdata[info_offset + 21];
            zacFile.lookup[index].record_wrong = rawdata[info_offset + 22];
            zacFile.lookup[index].only_read_data_once = rawdata[info_offset + 23];
            zacFile.lookup[index].trim_space = rawdata[info_offset + 121];
        }

        /// <summary>
        /// Decodes one form record at the same offset formula. It covers header bytes, four fn
        /// bytes at 1023 to 1026, the stamp settings and eight items. Each item field is read from
        /// its own per-item table: item i's byte is at table start + i, and multi-byte values are
        /// at table start + i times their width.
        /// </summary>
        private void LoadCipher8000_FormInfo(ref ZACFile zacFile, uint index, byte[] rawdata, uint substract, uint start, uint package_length)
        {
            uint info_offset;
            uint i;

            info_offset = start + (index * package_length) - substract;

            zacFile.form[index].font_size = 0;
            zacFile.form[index].esc = rawdata[info_offset + 1];
            zacFile.form[index].next = rawdata[info_offset + 2];
            zacFile.form[index].record = rawdata[info_offset + 19];
            zacFile.form[index].lookup = rawdata[info_offset + 20];
            zacFile.form[index].stamp_index = rawdata[info_offset + 3];

            for (i = 0; i < 4; i++)
            {
                zacFile.form[index].fn[i] = rawdata[info_offset + 1023 + i];
            }

            zacFile.form[index].stamp.dt_separate_enable = rawdata[info_offset + 4];
            zacFile.form[index].stamp.dt_separate = rawdata[info_offset + 1059];
            zacFile.form[index].stamp.year_enable = rawdata[info_offset + 5];
            zacFile.form[index].stamp.year_format = rawdata[info_offset + 6];
            zacFile.form[index].stamp.month_enable = rawdata[info_offset + 7];
            zacFile.form[index].stamp.day_enable = rawdata[info_offset + 8];
            zacFile.form[index].stamp.date_separator_enable = rawdata[info_offset + 9];
            zacFile.form[index].stamp.date_separator = rawdata[info_offset + 10];
            zacFile.form[index].stamp.date_style = rawdata[info_offset + 12];
            zacFile.form[index].stamp.hour_enable = rawdata[info_offset + 13];
            zacFile.form[index].stamp.minute_enable = rawdata[info_offset + 14];
            zacFile.form[index].stamp.second_enable = rawdata[info_offset + 15];
            zacFile.form[index].stamp.time_separator_enable = rawdata[info_offset + 16];
            zacFile.form[index].stamp.time_separator = rawdata[info_offset + 17];

            zacFile.form[index].MSQI = 0;   //no use in cipher8000

            for (i = 0; i < 8; i++)
            {
                zacFile.form[index].item[i].variable = rawdata[info_offset + 21 + i];
                zacFile.form[index].item[i].data_type = rawdata[info_offset + 29 + i];

                // Raw type 15 is loaded as type 1.
                if (zacFile.form[index].item[i].data_type == 15)    //new hide data type 
                    zacFile.form[index].item[i].data_type = 1;

                zacFile.form[index].item[i].prompt = GetFragmentArray(rawdata,
                    (uint)(info_offset + 37 + (i * 21)), 21);

                // Input types above 2 are clamped to 2, and just below max is clamped to 80, so
                // out-of-range values never reach the item.
                zacFile.form[index].item[i].input_type = rawdata[info_offset + 205 + i];
                if (zacFile.form[index].item[i].input_type > 2)
                    zacFile.form[index].item[i].input_type = 2;

                zacFile.form[index].item[i].min = rawdata[info_offset + 213 + i];
                zacFile.form[index].item[i].max = rawdata[info_offset + 221 + i];

                if (zacFile.form[index].item[i].max > 80)
                    zacFile.form[index].item[i].max = 80;

                zacFile.form[index].item[i].fix_data_enable = rawdata[info_offset + 229 + i];
                zacFile.form[index].item[i].fix_data_length = rawdata[info_offset + 237 + i];
                zacFile.form[index].item[i].aligns = rawdata[info_offset + 245 + i];
                zacFile.form[index].item[i].init_value_enable = rawdata[info_offset + 253 + i];
                zacFile.form[index].item[i].init_value = GetFragmentArray(rawdata,
                    (uint)(info_offset + 261 + (i * 10)), 10);
                zacFile.form[index].item[i].add_prefix_enable = rawdata[info_offset + 341 + i];
                zacFile.form[index].item[i].add_prefix_code = GetFragmentArray(rawdata,
                    (uint)(info_offset + 349 + (i * 10)), 10);

                zacFile.form[index].item[i].add_suffix_enable = rawdata[info_offset + 429 + i];
                zacFile.form[index].item[i].add_suffix_code = GetFragmentArray(rawdata,
                    (uint)(info_offset + 437 + (i * 10)), 10);

                zacFile.form[index].item[i].input_mask = rawdata[info_offset + 605 + i];
                zacFile.form[index].item[i].read_partial_barcode = rawdata[info_offset + 517 + i];
                zacFile.form[index].item[i].start_position = rawdata[info_offset + 525 + i];
                zacFile.form[index].item[i].max_length = rawdata[info_offset + 533 + i];
                zacFile.form[index].item[i].check_leading_enable = rawdata[info_offset + 541 + i];
                zacFile.form[index].item[i].check_leading_code = GetFragmentArray(rawdata,
                    (uint)(info_offset + 549 + (i * 6)), 6);

                zacFile.form[index].item[i].cdv = rawdata[info_offset + 1015 + i];

                zacFile.form[index].item[i].auto_enter = rawdata[info_offset + 597 + i];

                zacFile.form[index].item[i].show_time_on_display = rawdata[info_offset + 1085 + i];


                // Tests the raw byte again, before the type 15 remap, so compare settings are read
                // only for raw types 2 and 3 and are otherwise left as they were.
                uint dataType = rawdata[info_offset + 29 + i];

                if ((dataType == 2) || (dataType == 3))
                {
                    zacFile.form[index].item[i].Compare = rawdata[info_offset + 621 + i];
                    zacFile.form[index].item[i].CompareMatchMessage = rawdata[info_offset + 613 + i];
                    zacFile.form[index].item[i].CompareOperators = rawdata[info_offset + 629 + i];

                    // Operator 6 reads two bounds in each direction, min from 637 and 653 and max
                    // from 645 and 661; any other operator treats the bytes at 637 and 653 as the
                    // two max values.
                    if (rawdata[info_offset + 629 + i] == 6)     // <0> (<x) and (>y), need 2 set of data
                    {
                        zacFile.form[index].item[i].CompareMax[0] = rawdata[info_offset + 645 + i];
                        zacFile.form[index].item[i].CompareMax[1] = rawdata[info_offset + 661 + i];
                        zacFile.form[index].item[i].CompareMin[0] = rawdata[info_offset + 637 + i];
                        zacFile.form[index].item[i].CompareMin[1] = rawdata[info_offset + 653 + i];
                    }
                    else
                    {
                        zacFile.form[index].item[i].CompareMax[0] = rawdata[info_offset + 637 + i];
                        zacFile.form[index].item[i].CompareMax[1] = rawdata[info_offset + 653 + i];
                    }
                }

                // Four-byte little-endian integers, eight per table: acc_base at 1100 to 1131 and
                // acc_number at 1132 to 1163. With the save flags at 1164 to 1171, each form
                // record must span at least 1172 bytes from info_offset.
                zacFile.form[index].item[i].acc_base = BitConverter.ToInt32(rawdata, (int)info_offset + 1100 + (int)i * 4);
                zacFile.form[index].item[i].acc_number = BitConverter.ToInt32(rawdata, (int)info_offset + 1132 + (int)i * 4);

                // Any non-zero flag byte is stored as 1, so acc_save_field only ever holds 0 or 1.
                if (rawdata[info_offset + 1164 + i] == 0)
                    zacFile.form[index].item[i].acc_save_field = 0;
                else
                    zacFile.form[index].item[i].acc_save_field = 1;
            }
        }
        #endregion
    }
}
