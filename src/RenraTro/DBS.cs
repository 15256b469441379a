/*
 * Wraps one OLE DB connection to a Jet database file. CreateDB writes an embedded resource's bytes
 * to a new file, OpenDB points the connection at a file and opens it, and Query and Execute run
 * SQL text on that connection. CreateTableString turns a TableScript into a CREATE TABLE statement
 * through TypeString. CloseDB and Dispose both null the connection, so a later OpenDB builds a new
 * one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RenraTro
{    
    public class DBS
    {
        #region Declaration Section
        /// <summary>
        /// Indexed by the FieldType value, so this order must match the enum: _char (5) gives
        /// VARCHAR and _oleo (10) gives IMAGE.
        /// </summary>
        string[] TypeString = new string[] 
        {
            "BYTE",              //0              
            "SMALLINT",          //1 16-bit signed integer
            "INTEGER",           //2 32-bit signed integer
            "FLOAT",             //3 single precision
            "DOUBLE",            //4 double precision
            "VARCHAR",           //5
            "MEMO",              //6
            "DATETIME",          //7
            "AUTOINCREMENT",     //8 autoincrement
            "BIT",               //9 boolean
            "IMAGE",             //10 OLEOBJECT
            "BINARY"             //11
        };

        /// <summary>
        /// Shared by every method; CloseDB and Dispose set it to null, and OpenDB recreates it.
        /// </summary>
        private System.Data.OleDb.OleDbConnection m_Conn = new System.Data.OleDb.OleDbConnection();

        /// <summary>
        /// One column definition read by CreateTableString: a Length of 0 or less omits the size,
        /// and an empty Def omits DEFAULT.
        /// </summary>
        public struct FieldScript
        {
            public string FieldName;    // 欄位名稱
            public int Length;          // 欄位長度
            public FieldType Type;      // 欄位型態
            public string Def;          // 欄位預設值
            public bool PrimaryKey;     // 是否為Primary Key
        };
        #endregion

        #region TableScript
        /// <summary>
        /// Table name plus an ordered column list. Initialize must run before Add or Clear, since
        /// FieldDefine starts null; calling it again keeps existing fields.
        /// </summary>
        public struct TableScript
        {
            public string TableName;                  // Table Name
            public List<FieldScript> FieldDefine; // Field Define

            // 初始化
            public void Initialize(string table)
            {
                this.TableName = table;

                if (null == this.FieldDefine)
                {
                    this.FieldDefine = new List<FieldScript>();
                }

            }

            // Add a Field Script
            public void Add(string name, int length, FieldType type, string def, bool primaryKey)
            {
                FieldScript tmp = new FieldScript();

                tmp.FieldName = name;
                tmp.Length = length;
                tmp.Type = type;
                tmp.Def = def;
                tmp.PrimaryKey = primaryKey;

                this.FieldDefine.Add(tmp);
            }

            // Clear 
            public void Clear()
            {
                this.FieldDefine.Clear();
            }
        }
        #endregion

        #region Transfer SQL String
        /// <summary>
        /// Appends each field followed by a comma, then cuts the last comma. Example: table T with
        /// Id (_int32, primary key) and Name (_char, length 20), both with empty Def, gives CREATE
        /// TABLE T (Id INTEGER ,Name VARCHAR (20)  ,Primary Key (Id));
        /// </summary>
        private string CreateTableString(TableScript script)
        {
            string tmpst = "";
            string priset = ",Primary Key ("; Int32 ic = 0; ;

            tmpst = "CREATE TABLE " + script.TableName + " (";
            for (int i = 0; i < script.FieldDefine.Count; i++)
            {
                // Field Name
                tmpst = tmpst + script.FieldDefine[i].FieldName + " ";

                // Field Type
                tmpst = tmpst + TypeString[(int)script.FieldDefine[i].Type] + " ";

                // Field Length
                if (script.FieldDefine[i].Length > 0)
                {
                    tmpst = tmpst + "(" + script.FieldDefine[i].Length.ToString().Trim() + ") ";
                }

                // Default Value
                if (script.FieldDefine[i].Def != "")
                {
                    tmpst = tmpst + "DEFAULT " + script.FieldDefine[i].Def + " ";
                }

                if (script.FieldDefine[i].PrimaryKey == true)
                {
                    ic++;
                    priset = priset + script.FieldDefine[i].FieldName + ",";
                }

                tmpst = tmpst + ",";
            }

            // With no primary-key fields the clause is dropped; otherwise its trailing comma is
            // replaced by the closing parenthesis.
            if (ic > 0) priset = priset.Substring(0, priset.Length - 1) + ")"; else priset = "";
            return ((tmpst.Substring(0, tmpst.Length - 1)) + " " + priset + ");").ToString();
        }
        #endregion
        #region Method Section
        /// <summary>
        /// Values 0 to 11 index TypeString, so reordering either one breaks CreateTableString.
        /// </summary>
        public enum FieldType
        {
            _byte,                  // 0
            _int16,                  // 1
            _int32,                 // 2
            _float,                 // 3
            _double,                // 4
            _char,                  // 5
            _memo,                  // 6
            _datetime,              // 7
            _autoinc,               //8
            _boolean,               //9
            _oleo,                  //10
            _binary                 //11
        };
        #endregion

        #region CreateDB
        /// <summary>
        /// Copies the settings resource bytes into a new file; FileMode.CreateNew throws if the
        /// file already exists. The script list is not read here.
        /// </summary>
        public void CreateDB(string dbFullPath, List<TableScript> script)
        {
            System.IO.FileStream mStream = new System.IO.FileStream(dbFullPath, System.IO.FileMode.CreateNew);
            mStream.Write(RenraTro.Properties.Resources.settings, 0, RenraTro.Properties.Resources.settings.Length);
            mStream.Close();
            mStream = null;

            return;
        }
        #endregion

        #region OpenDB
        public bool OpenDB(string dbFullPath)
        {
            string connString;
            bool DBisCreated = false;

            connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= " + dbFullPath;
            if (null == m_Conn)
            {
                m_Conn = new OleDbConnection(connString);
            }
            else
            {
                // State 0 is ConnectionState.Closed, so an open connection is closed before its
                // connection string is replaced.
                if (0 != (int)m_Conn.State)
                {
                    m_Conn.Close();
                }
            }

            m_Conn.ConnectionString = connString;

            // Any failure to open is swallowed and reported only as false.
            try
            {
                m_Conn.Open();
                DBisCreated = true;
            }
            catch
            {
            }

            return (DBisCreated);
        }
        #endregion

        #region CloseDB

        /// <summary>
        /// Returns true only when an open connection closed without error; the field is nulled in
        /// every case.
        /// </summary>
        public bool CloseDB()
        {
            bool result = false;

            if (null != m_Conn)
            {
                if (0 != (int)m_Conn.State)
                {
                    try
                    {
                        m_Conn.Close();
                        result = true;
                    }
                    catch
                    {
                    }
                }
            }
            m_Conn = null;

            return result;
        }
        #endregion

        #region Manipulate
        /// <summary>
        /// Exceptions from ExecuteReader propagate to the caller. The reader is handed back through
        /// the ref parameter, and the caller owns it and must close it.
        /// </summary>
        public bool Query(string sqlstring, ref System.Data.OleDb.OleDbDataReader dbReader)
        {
            System.Data.OleDb.OleDbCommand queryCmd = new System.Data.OleDb.OleDbCommand(sqlstring, m_Conn);
            dbReader = queryCmd.ExecuteReader();

            queryCmd = null;
            return (true);
        }

        /// <summary>
        /// Closes and disposes the connection, then suppresses finalization so the finalizer does
        /// not repeat the work.
        /// </summary>
        public void Dispose()
        {
            if (null != m_Conn)
            {
                m_Conn.Close();
                m_Conn.Dispose();
                m_Conn = null;
            }

            GC.SuppressFinalize(this);
        }

        ~DBS()
        {
            Dispose();
        }
        #endregion

        //  execute sql 
        public bool Execute(string sqlstring)
        {
            // Runs a non-query on the shared connection; errors from ExecuteNonQuery propagate, so
            // any return value is true.
            System.Data.OleDb.OleDbCommand sqlCmd = new System.Data.OleDb.OleDbCommand();

            sqlCmd.Connection = m_Conn;
            sqlCmd.CommandText = sqlstring;
            sqlCmd.ExecuteNonQuery();

            sqlCmd.Dispose();
            sqlCmd = null;
            return true;
        }
    }
}
