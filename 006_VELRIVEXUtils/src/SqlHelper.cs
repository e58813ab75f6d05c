/*
 * Builds the database connection string from four static settings, which must be set before the
 * first query. Each method either opens its own connection for a single command or runs on the
 * connection of a transaction it is given. Every command is built by Comando, which turns the
 * passed objects into @ parameters. Results come back as a DataTable, a list mapped through
 * Mapear, Asignar and Convertir, an affected-row count, a scalar, or the generated ID. Transaccion
 * opens one connection and hands its transaction to a delegate that should call the overloads
 * taking a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using MySqlConnector;

namespace VELRIVEX.Utils
{
    /// <summary>
    /// Conexión a la base de datos (MariaDB, MySqlConnector) y las consultas parametrizadas que
    /// comparten las clases de VELRIVEX.Business. Los parámetros se pasan como objetos (anónimos o
    /// entidades): cada propiedad simple es un parámetro @nombre; si dos objetos traen el mismo
    /// nombre vale el primero.
    /// </summary>
    public static partial class SqlHelper
    {
        /// <summary>
        /// Static and shared by every caller in the process; they are read again each time
        /// ConnectionString is built.
        /// </summary>
        public static string Server { get; set; }
        public static string Database { get; set; }
        public static string UserDatabase { get; set; }
        public static string PasswordDatabase { get; set; }

        public static string ConnectionString
        {
            get
            {
                // utf8mb4 carries the full Unicode range. With TreatTinyAsBoolean off, TINYINT(1)
                // columns come back as numbers, and Convertir turns them into bool properties when
                // needed.
                MySqlConnectionStringBuilder cs = new MySqlConnectionStringBuilder
                {
                    Server = Server,
                    Database = Database,
                    UserID = UserDatabase,
                    Password = PasswordDatabase,
                    CharacterSet = "utf8mb4",
                    TreatTinyAsBoolean = false,
                    SslMode = MySqlSslMode.None
                };
                return cs.ConnectionString;
            }
        }

        public static MySqlConnection Abrir_Conexion()
        {
            // The connection is already open when returned; the caller owns it and must dispose
            // it.
            MySqlConnection cn = new MySqlConnection(ConnectionString);
            cn.Open();
            return cn;
        }

        private static MySqlCommand Comando(MySqlConnection cn, MySqlTransaction tr, string sql, object[] parametros)
        {
            MySqlCommand cmd = new MySqlCommand(sql, cn, tr);
            // With no arguments, params gives an empty array and the command has no parameters.
            // Objects are read in order, and the Contains check keeps the first object's value for
            // a repeated name.
            foreach (object objeto in parametros)
            {
                foreach (PropertyInfo p in objeto.GetType().GetProperties())
                {
                    // Indexer properties are skipped because GetValue without an index would fail
                    // on them.
                    if (p.GetIndexParameters().Length > 0 || cmd.Parameters.Contains("@" + p.Name))
                    {
                        continue;
                    }
                    object valor = p.GetValue(objeto, null);
                    // Non-null values that are neither strings nor value types, such as nested
                    // entities, add no parameter. A null property of any type is sent as DBNull.
                    if (valor == null || valor is string || valor.GetType().IsValueType)
                    {
                        cmd.Parameters.AddWithValue("@" + p.Name, valor ?? DBNull.Value);
                    }
                }
            }
            return cmd;
        }

        public static DataTable Consultar(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = Abrir_Conexion())
            {
                // The table is fully loaded before the using block disposes the connection.
                return Consultar(cn, null, sql, parametros);
            }
        }

        public static DataTable Consultar(MySqlTransaction tr, string sql, params object[] parametros)
        {
            // Runs on the transaction's own connection so the query sees the transaction's
            // uncommitted changes.
            return Consultar(tr.Connection, tr, sql, parametros);
        }

        private static DataTable Consultar(MySqlConnection cn, MySqlTransaction tr, string sql, object[] parametros)
        {
            using (MySqlCommand cmd = Comando(cn, tr, sql, parametros))
            using (MySqlDataReader dr = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                // Load reads every row into memory; the reader is then disposed by its using
                // block.
                dt.Load(dr);
                return dt;
            }
        }

        public static List<T> Lista<T>(string sql, params object[] parametros) where T : new()
        {
            return Mapear<T>(Consultar(sql, parametros));
        }

        public static List<T> Lista<T>(MySqlTransaction tr, string sql, params object[] parametros) where T : new()
        {
            return Mapear<T>(Consultar(tr, sql, parametros));
        }

        public static int Ejecutar(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = Abrir_Conexion())
            using (MySqlCommand cmd = Comando(cn, null, sql, parametros))
            {
                // Returns the number of rows affected as reported by the server.
                return cmd.ExecuteNonQuery();
            }
        }

        public static int Ejecutar(MySqlTransaction tr, string sql, params object[] parametros)
        {
            using (MySqlCommand cmd = Comando(tr.Connection, tr, sql, parametros))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Escalar(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = Abrir_Conexion())
            using (MySqlCommand cmd = Comando(cn, null, sql, parametros))
            {
                // Returns the first column of the first row: null when there are no rows, and
                // DBNull when that value is NULL.
                return cmd.ExecuteScalar();
            }
        }

        public static object Escalar(MySqlTransaction tr, string sql, params object[] parametros)
        {
            using (MySqlCommand cmd = Comando(tr.Connection, tr, sql, parametros))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Ejecuta un INSERT y devuelve el ID generado.</summary>
        public static int Insertar(string sql, params object[] parametros)
        {
            using (MySqlConnection cn = Abrir_Conexion())
            using (MySqlCommand cmd = Comando(cn, null, sql, parametros))
            {
                cmd.ExecuteNonQuery();
                // LastInsertedId is a long and is narrowed to int here. It reflects only an
                // auto-increment key generated by this command.
                return (int)cmd.LastInsertedId;
            }
        }

        public static int Insertar(MySqlTransaction tr, string sql, params object[] parametros)
        {
            using (MySqlCommand cmd = Comando(tr.Connection, tr, sql, parametros))
            {
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
        }

        /// <summary>
        /// Ejecuta varios comandos en una sola transacción: confirma si el trabajo termina y
        /// deshace todo si lanza una excepción.
        /// </summary>
        public static T Transaccion<T>(Func<MySqlTransaction, T> trabajo)
        {
            // The transaction is committed only after the work returns. Any exception rolls it
            // back and is rethrown with its original stack. The overloads without a transaction
            // open separate connections, so their changes are not part of this transaction.
            using (MySqlConnection cn = Abrir_Conexion())
            using (MySqlTransaction tr = cn.BeginTransaction())
            {
                try
                {
                    T resultado = trabajo(tr);
                    tr.Commit();
                    return resultado;
                }
                catch
                {
                    tr.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Copia cada fila en un objeto T: cada columna va a la propiedad del mismo nombre. Un
        /// nombre con punto ("Id_Cliente.ID") llena la propiedad de un objeto anidado.
        /// </summary>
        public static List<T> Mapear<T>(DataTable dt) where T : new()
        {
            List<T> lista = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                // A fresh T is built per row with its parameterless constructor.
                T item = new T();
                foreach (DataColumn col in dt.Columns)
                {
                    // NULL columns are skipped, so their properties keep whatever value T's
                    // constructor gives them.
                    if (row[col] != DBNull.Value)
                    {
                        // "Id_Cliente.ID" splits into ["Id_Cliente", "ID"], and Asignar walks one
                        // level per element.
                        Asignar(item, col.ColumnName.Split('.'), 0, row[col]);
                    }
                }
                lista.Add(item);
            }
            return lista;
        }

        private static void Asignar(object destino, string[] ruta, int i, object valor)
        {
            // The lookup ignores case. A column with no matching public property is silently
            // dropped.
            PropertyInfo p = destino.GetType().GetProperty(ruta[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (p == null)
            {
                return;
            }
            if (i < ruta.Length - 1)
            {
                // An existing child is reused, so "Id_Cliente.ID" and "Id_Cliente.Cli_Nombre" fill
                // the same object: the first column creates it, and the second one finds it.
                object hijo = p.GetValue(destino, null);
                if (hijo == null)
                {
                    // A read-only property that is still null cannot take a new child, so the rest
                    // of the path is dropped.
                    if (!p.CanWrite)
                    {
                        return;
                    }
                    hijo = Activator.CreateInstance(p.PropertyType);
                    p.SetValue(destino, hijo, null);
                }
                Asignar(hijo, ruta, i + 1, valor);
                return;
            }
            if (p.CanWrite)
            {
                p.SetValue(destino, Convertir(valor, p.PropertyType), null);
            }
        }

        private static object Convertir(object valor, Type tipo)
        {
            // A Nullable type is reduced to its underlying type; for example, int? is converted as
            // int.
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t.IsInstanceOfType(valor))
            {
                return valor;
            }
            if (t == typeof(string))
            {
                return Convert.ToString(valor, CultureInfo.InvariantCulture);
            }
            if (t.IsEnum)
            {
                // Enums are built from the column's integer value.
                return Enum.ToObject(t, Convert.ToInt32(valor, CultureInfo.InvariantCulture));
            }
            if (t == typeof(bool) && valor is string)
            {
                // Only "1" or any casing of "true" gives true; every other string gives false.
                return valor.Equals("1") || "true".Equals((string)valor, StringComparison.OrdinalIgnoreCase);
            }
            // Covers conversions such as long to int or decimal to double. An impossible
            // conversion throws, and the exception propagates out of Mapear.
            return Convert.ChangeType(valor, t, CultureInfo.InvariantCulture);
        }
    }
}
