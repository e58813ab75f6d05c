/*
 * Base class for the data layer that looks records up by document number: subclasses supply the
 * two lookups and the insert, and reuse the helpers here. Each executor opens its own
 * SqlConnection from the decrypted ConnectionString, attaches it to the caller's command, runs the
 * command and closes the connection. CreateTransaction and the transaction overload of
 * ExecuteScalarCmd are the exceptions: they leave the connection open for the caller. The static
 * return* helpers read reader columns and give a default for NULL, the ToNull* helpers convert
 * loosely and give a default on failure, and Encrypt and Decrypt form a pair whose output carries
 * its own IV.
 */
using System;
using System.Data;
using System.Text;
using VELRIVEX.Entities;
using System.Net.Http;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Reniec
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and only this assembly can derive
    /// from it; DActivacion hands out the DataExecute subclass.
    /// </summary>
    abstract class AccessData
    {
        /// <summary>
        /// Looks up stored records by document number; BReniec takes the first element or null, so
        /// an empty list means the number is not stored yet.
        /// </summary>
        public abstract List<Contribuyente> Consultar_By_NroDocumento(string sNumero);

        /// <summary>
        /// BReniec calls this only after a successful web lookup and ignores the returned int.
        /// </summary>
        public abstract int Insertar(Contribuyente oContribuyente);

        /// <summary>
        /// The result must be non-null, because BReniec reads its success flag without a null
        /// check.
        /// </summary>
        public abstract Task<Contribuyente> Consultar_By_WebApi(string sNumero);

        /// <summary>
        /// Decrypted again on every read, so each executor decrypts at least twice: once for the
        /// empty check and once for the connection constructor. A null or empty result makes the
        /// getter itself throw NullReferenceException.
        /// </summary>
        protected string ConnectionString
        {
            get
            {
                string value = string.Empty;
                value = Encryption.DecryptStringAES("ENCRYPTED_CONNECTION_STRING_PLACEHOLDER", "ENCRYPTION_KEY_PLACEHOLDER");

                if (string.IsNullOrEmpty(value))
                {
                    throw new System.NullReferenceException("The database connection string was not found in the web.config file");
                }
                return value;
            }
        }

        /// <summary>
        /// Retorna el ultimo Error generado
        /// </summary>
        public string Error { get; set; }

        // ************** Clase AccessData
        public void AddParamToSQLCmd(SqlCommand sqlCmd, string paramId, SqlDbType sqlType, int paramSize, ParameterDirection paramDirection, object paramvalue)
        {
            // Only a null command and an exactly empty name are rejected.
            if (sqlCmd == null)
            {
                throw (new System.ArgumentNullException("sqlCmd"));
            }
            else if (paramId == string.Empty)
            {
                throw (new System.ArgumentOutOfRangeException("paramId"));
            }

            SqlParameter pParam = new SqlParameter();
            pParam.ParameterName = paramId;
            pParam.SqlDbType = sqlType;
            pParam.Direction = paramDirection;

            // A size of zero or less leaves Size at its default, so SqlClient infers it from the
            // value.
            if (paramSize > 0)
            {
                pParam.Size = paramSize;
            }
            // A null value leaves Value unset rather than setting it to DBNull.Value; output
            // parameters can be added this way and read back from sqlCmd.Parameters after the
            // command runs.
            if (paramvalue != null)
            {
                pParam.Value = paramvalue;
            }

            sqlCmd.Parameters.Add(pParam);
        }

        // ************** Clase AccessData
        //Implementacion del ExecuteScalar y ExecuteNonQuery.

        /* Metodo que ejecuta un SqlCommand del tipo SCALAR, o sea unicamente retorna un registro del recordset que debe ser 
         * siempre el Id generado por los comandos INSERT, UPDATE y DELETE, segun el Command dado
         * y lo retorna como un string.
         * En caso de necesitar retornar un recordset utilizar la funcion genérica TExecuteReaderCmd. */
        public string ExecuteScalarCmd(SqlCommand sqlCmd)
        {
            // Stays empty when the query returns no rows, because ExecuteScalar then yields null;
            // a NULL first cell yields DBNull, whose ToString is also empty, so callers can't tell
            // the two apart.
            string rpta = "";

            if (ConnectionString == string.Empty)
            { throw (new System.ArgumentOutOfRangeException("ConnectionString")); }
            if (sqlCmd == null)
            { throw (new System.ArgumentNullException("sqlCmd")); }

            using (SqlConnection myConn = new SqlConnection(ConnectionString))
            {
                // The caller's command is rebound to this new connection, replacing any earlier
                // one; after the using block it points at a closed connection.
                sqlCmd.Connection = myConn;
                myConn.Open();

                // Only the first column of the first row is kept; for example, a generated id 42
                // comes back as "42".
                object obj = sqlCmd.ExecuteScalar();
                if (obj != null)
                {
                    rpta = obj.ToString();
                }
            }
            return rpta;
        }

        /*Metodo que ejecuta un SqlCommand que no devuelve recordset, y se utiliza cuando se
         * llaman a comandos del tipo INSERT, UPDATE y DELETE
         * El parámetro que devuelve es el número de filas afectadas por el último comando según corresponda. */
        public int ExecuteNonQuery(SqlCommand sqlCmd)
        {
            int rpta = 0;
            if (ConnectionString == string.Empty)
            { throw (new ArgumentOutOfRangeException("ConnectionString")); }
            if (sqlCmd == null)
            { throw (new ArgumentNullException("sqlCmd")); }
            using (SqlConnection myConn = new SqlConnection(ConnectionString))
            {
                sqlCmd.Connection = myConn;
                myConn.Open();
                // Returns the number of rows affected, or -1 when SET NOCOUNT ON is in effect or
                // the statement is not an INSERT, UPDATE or DELETE.
                rpta = sqlCmd.ExecuteNonQuery();
            }
            return rpta;
        }

        /*Metodo que ejecuta un SqlCommand que solo verifica si existe informacion por el M.D ExecuteReader, 
         * y es utilizada para retornar un True si existe informacion, caso contrario un False */
        public bool ExecuteQueryRows(SqlCommand sqlCmd)
        {
            bool rpta = false;
            if (ConnectionString == string.Empty)
            { throw (new ArgumentOutOfRangeException("ConnectionString")); }
            if (sqlCmd == null)
            { throw (new ArgumentNullException("sqlCmd")); }
            using (SqlConnection myConn = new SqlConnection(ConnectionString))
            {
                sqlCmd.Connection = myConn;
                myConn.Open();

                SqlDataReader oReader = sqlCmd.ExecuteReader();

                // True when the result has at least one row; no row is actually read.
                rpta = oReader.HasRows;
            }
            return rpta;
        }


        // Sets a command type and command text
        public void SetCommandType(SqlCommand sqlCmd, CommandType cmdType, string cmdText)
        {
            // Unlike the executors, this does not check for null, so a null command throws
            // NullReferenceException.
            sqlCmd.CommandType = cmdType;
            sqlCmd.CommandText = cmdText;
        }

        //Methodos que retorna información basada en el parametro que ingresa.
        //información que es basada desde el "SqlCommand.ExecuteReader"

        public delegate void TGenerateListFromReader<T>(SqlDataReader returnData, ref List<T> tempList);

        /// <summary>
        /// The delegate gets the open reader and must read every row before it returns, because the
        /// connection is disposed when the using block ends; it fills the caller's list through the
        /// ref parameter, for example one entity per row.
        /// </summary>
        public void TExecuteReaderCmd<T>(SqlCommand sqlCmd,
            TGenerateListFromReader<T> gcfr,
            ref List<T> List)
        {
            if (ConnectionString == String.Empty)
            {
                throw (new ArgumentOutOfRangeException("ConnectionString"));
            }
            if (sqlCmd == null)
            {
                throw (new ArgumentNullException("sqlCmd"));
            }
            using (SqlConnection myConn = new SqlConnection(ConnectionString))
            {
                sqlCmd.Connection = myConn;
                myConn.Open();
                // CloseConnection also closes the connection as soon as the delegate closes the
                // reader.
                SqlDataReader oReaderReturnData = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);

                gcfr.Invoke(oReaderReturnData, ref List);
            }
        }

        public SqlTransaction CreateTransaction()
        {
            if (ConnectionString == string.Empty)
            {
                throw (new ArgumentOutOfRangeException("ConnectionString"));
            }
            // The connection is not disposed here: the caller owns it and must commit or roll
            // back, then close sqlTrs.Connection.
            SqlConnection myConn = new SqlConnection(ConnectionString);
            myConn.Open();
            SqlTransaction sqlTrs = myConn.BeginTransaction();
            return sqlTrs;
        }
        public void ExecuteScalarCmd(SqlCommand sqlCmd, ref SqlTransaction sqlTrs)
        {
            if (ConnectionString == string.Empty)
            {
                throw (new ArgumentOutOfRangeException("ConnectionString"));
            }
            if (sqlCmd == null)
            {
                throw (new ArgumentNullException("sqlCmd"));
            }
            // verify if exits a trasaction given
            if (sqlTrs == null)
            {
                // With no transaction given, a new connection and transaction are opened and
                // handed back through ref, so the caller must commit and close them; passing the
                // same transaction to a later call reuses its connection.
                SqlConnection vConnection = new SqlConnection(ConnectionString);
                vConnection.Open();
                sqlTrs = vConnection.BeginTransaction();
                sqlCmd.Connection = vConnection;
            }
            else
            {
                // An existing transaction supplies the connection, which lets several commands
                // share one transaction.
                sqlCmd.Connection = sqlTrs.Connection;
            }
            if (sqlTrs == null)
            {
                throw (new ArgumentNullException("sqlTrs"));
            }
            sqlCmd.Transaction = sqlTrs;
            // The scalar result is discarded, and nothing is committed here.
            sqlCmd.ExecuteScalar();

        }
        //********************************************************************
        // Métodos para retornar datos de forma segura con la clase SqlReader.
        // Double.
        public static double returnDouble(IDataReader reader, string columnName)
        {
            // Each return* helper first checks DBNull by ordinal, so an unknown column name
            // throws. It then unboxes directly, so the column's CLR type must match exactly: a SQL
            // real column (System.Single) passed to returnDouble throws InvalidCastException. NULL
            // maps to 0.
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (double)reader[columnName];
            else
                return 0;
        }
        // Float.
        public static float returnSingle(IDataReader reader, string columnName)
        {
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (float)reader[columnName];
            else
                return 0;
        }
        // Decimal.
        public static decimal returnDecimal(IDataReader reader, string columnName)
        {
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (decimal)reader[columnName];
            else
                return 0;
        }
        // Long.
        public static long returnInt64(IDataReader reader, string columnName)
        {
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (long)reader[columnName];
            else
                return 0;
        }
        // Int.
        public static int returnInt32(IDataReader reader, string columnName)
        {
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (int)reader[columnName];
            else
                return 0;
        }
        // Short
        public static System.Int16 returnInt16(IDataReader reader, string columnName)
        {
            // Uses Convert.ToInt16 instead of a cast, so any convertible value works: an int 5 or
            // a string "5" both give 5, while anything above 32767 throws OverflowException.
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (System.Convert.ToInt16(reader[columnName]));
            else
                return 0;
        }
        // Byte.
        public static Byte returnByte(IDataReader reader, string columnName)
        {
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (Byte)reader[columnName];
            else
                return 0;
        }
        // Bool.
        public static bool returnBoolean(IDataReader reader, string columnName)
        {
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (bool)reader[columnName];
            else
                return false;
        }
        // DateTime.
        public static DateTime returnDateTime(IDataReader reader, string columnName)
        {
            // NULL maps to 1900-01-01, not DateTime.MinValue, so callers that test for a missing
            // date must compare against 1900-01-01.
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return (DateTime)reader[columnName];
            else
                return Convert.ToDateTime("1900/01/01");
        }

        // String
        public static string returnstring(IDataReader reader, string columnName)
        {
            // Any non-null value is turned into text, so this helper accepts every column type;
            // NULL gives an empty string.
            if (!reader.IsDBNull(reader.GetOrdinal(columnName)))
                return reader[columnName].ToString();
            else
                return "";
        }

        /// <summary>
        /// Metodo para invertir Fechas y ordenar en format Americano AAAAMMDD
        /// </summary>
        /// <param name="s">string de cualquier tamaño, al menos 8 char</param>
        /// <returns></returns>
        public static string ReverseFecha(string s)
        {
            // Expects dd/mm/yyyy with separators at positions 2 and 5: "05/03/2021" gives
            // "20210305". Padding makes the string at least 10 characters long, and anything past
            // the tenth character is ignored, so "05/03/2021 10:00" gives the same result.
            s = s.PadLeft(10, '0');
            if (s.Length > 8)
            {
                string ano = s.Substring(6, 4);
                string mes = s.Substring(3, 2);
                string dia = s.Substring(0, 2);
                return ano + mes + dia;
            }
            else
                return s;
            
        }

        /// <summary>
        /// Inverse of ReverseFecha: "20210305" gives "05/03/2021". Empty input is returned
        /// unchanged; any other input shorter than 8 characters throws ArgumentOutOfRangeException.
        /// </summary>
        public static string RevokeReverse(string s)
        {
            if (s.Length > 0)
            {
                string dia = s.Substring(6, 2);
                string mes = s.Substring(4, 2);
                string ano = s.Substring(0, 4);
                return dia + "/" + mes + "/" + ano;
            }
            else
                return s;
        }

        /// <summary>
        /// Null converts to 0, and any value Convert rejects, such as DBNull or "abc", is caught
        /// and also gives 0, so a result of 0 can mean either a real zero or bad input. "12" gives
        /// 12, and 2.5 gives 2 because Convert rounds to even.
        /// </summary>
        public static int ToNullInt32(Object o)
        {
            int result = 0;
            try
            {
                result = Convert.ToInt32(o);
            }
            catch { result = 0; };
            return result;
        }

        /// <summary>
        /// Same fallback to 0 as ToNullInt32; string parsing follows the current culture, so under
        /// en-US "1,5" is read as 15.
        /// </summary>
        public static decimal ToNullDecimal(Object o)
        {
            decimal result = 0;
            try
            {
                result = Convert.ToDecimal(o);
            }
            catch { result = 0; }
            return result;
        }

        /// <summary>
        /// Strings must be "true" or "false" in any case, and numbers are true when non-zero; "1"
        /// fails inside the try and gives false.
        /// </summary>
        public static bool ToNullBoolean(Object o)
        {
            bool result = false;
            try
            {
                result = Convert.ToBoolean(o);
            }
            catch { result = false; }
            return result;
        }


        #region "Encriptacion"

        /// <summary>
        /// A fresh random IV on each call means the same text and key give different output every
        /// time. The result is the IV (16 bytes at Rijndael's default block size) followed by the
        /// ciphertext, which is the layout Decrypt expects. Any failure, such as a key that is not
        /// 16, 24 or 32 bytes long, is caught and makes the method return null.
        /// </summary>
        public byte[] Encrypt(string pstrTextToEncrypt, byte[] bytKey)
        {
            Rijndael myRijndael = Rijndael.Create();
            byte[] bytEncrypted = null;
            byte[] bytReturn = null;

            try
            {
                myRijndael.Key = bytKey;
                myRijndael.GenerateIV();
                byte[] bytPlainText = System.Text.ASCIIEncoding.UTF8.GetBytes(pstrTextToEncrypt);
                bytEncrypted = myRijndael.CreateEncryptor().TransformFinalBlock(bytPlainText, 0, bytPlainText.Length);

                //' return IV and encrypted text combined. 
                bytReturn = new byte[myRijndael.IV.Length + bytEncrypted.Length];
                myRijndael.IV.CopyTo(bytReturn, 0);
                bytEncrypted.CopyTo(bytReturn, myRijndael.IV.Length);
            }
            catch { }
            finally
            {
                // Clear runs even when encryption fails, releasing the algorithm object and its
                // key material.
                myRijndael.Clear();
            } 

            return bytReturn;
        }

        /// <summary>
        /// Input shorter than the IV makes the ciphertext buffer size negative, which throws before
        /// the try is reached; a wrong key or corrupt data inside the try is caught and yields an
        /// empty string.
        /// </summary>
        public string Decrypt(byte[] pbytTextToDecrypt, byte[] pbytKey)
        {
            Rijndael myRijndael = Rijndael.Create();
            // The IV length comes from a fresh instance's default block size, which matches the IV
            // that Encrypt prepends.
            byte[] bytIV = new byte[myRijndael.IV.Length];
            byte[] bytCipherText = new byte[pbytTextToDecrypt.Length - myRijndael.IV.Length];
            string stringReturn = string.Empty;

            try
            {
                myRijndael.Key = pbytKey;

                //' extract IV from text to decrypt. 
                System.Array.Copy(pbytTextToDecrypt, bytIV, bytIV.Length);

                //' extract decrypted text from text to decrypt. 
                System.Array.Copy(pbytTextToDecrypt, bytIV.Length, bytCipherText, 0, bytCipherText.Length);

                myRijndael.IV = bytIV;
                stringReturn = ASCIIEncoding.UTF8.GetString(myRijndael.CreateDecryptor().TransformFinalBlock(bytCipherText, 0, bytCipherText.Length));
            }
            catch { }
            finally
            {
                myRijndael.Clear();
            }
            return stringReturn;
        }
        #endregion

    }
}
