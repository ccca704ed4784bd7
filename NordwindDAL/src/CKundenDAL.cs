/*
 * Reads and writes rows of the Kunden table over one OleDb connection that is kept in a field and
 * shared by every method. OpenConnection must run before any query, and CloseConnection runs
 * after. Each method builds a command on that connection and disposes of it when done.
 */
using System;
using System.Data.OleDb;
using System.Data;
using NordwindDAL;

namespace NordwindDAL
{
    public class CKundenDAL
    {
        /// <summary>
        /// Stays null until OpenConnection runs, so calling any other method first fails.
        /// </summary>
        private OleDbConnection conn = null;

        public void OpenConnection(String connStr)
        {
            conn = new OleDbConnection();
            conn.ConnectionString = connStr;
            conn.Open();
        }

        public void CloseConnection()
        {
            conn.Close();
        }

        public DataTable GetAllKunden()
        {
            DataTable tblKunden = new DataTable();
            string sql = "SELECT * FROM Kunden";

            using (OleDbCommand cmd = new OleDbCommand(sql, conn))
            {
                OleDbDataReader reader = cmd.ExecuteReader();
                // Load reads the whole result set into the table, so the reader can be closed
                // right after.
                tblKunden.Load(reader);
                reader.Close();
            }

            return tblKunden;
        }

        public void InsertKunde(CKunde kd)
        {
            string sql = "INSERT INTO Kunden (KundenCode, Firma, Kontaktperson, Funktion) Values " +
                "(?, ?, ?, ?)";

            using (OleDbCommand cmd = new OleDbCommand(sql, conn))
            {
                // OleDb binds the ? placeholders by position and ignores the @ names, so the order
                // of the AddWithValue calls must match the column order in the SQL.
                cmd.Parameters.AddWithValue("@KundenCode", kd.KundenCode ?? "");
                cmd.Parameters.AddWithValue("@Firma", kd.Firma ?? "");
                cmd.Parameters.AddWithValue("@Kontaktperson", kd.Kontaktperson ?? "");
                cmd.Parameters.AddWithValue("@Funktion", kd.Funktion ?? "");
                cmd.ExecuteNonQuery();
            }

        }

        public void UpdateKunde(CKunde kd)
        {
            string sql = "UPDATE Kunden SET Firma = ?, Kontaktperson = ?, Funktion = ? " +
                "WHERE KundenCode = ?";

            using (OleDbCommand cmd = new OleDbCommand(sql, conn))
            {
                // The order follows the SET list and then the WHERE clause, so KundenCode is added
                // last.
                cmd.Parameters.AddWithValue("@Firma", kd.Firma ?? "");
                cmd.Parameters.AddWithValue("@Kontaktperson", kd.Kontaktperson ?? "");
                cmd.Parameters.AddWithValue("@Funktion", kd.Funktion ?? "");
                cmd.Parameters.AddWithValue("@KundenCode", kd.KundenCode ?? "");
                cmd.ExecuteNonQuery();
            }

        }

        public void DeleteKunde(String kdCode)
        {
            String sql = "DELETE FROM Kunden WHERE KundenCode = ?";

            using (OleDbCommand cmd = new OleDbCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@KundenCode", kdCode ?? "");
                // A database error on delete is rethrown as a general Exception with this message,
                // and the OleDbException is kept as its inner exception.
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    throw new Exception("Kunde darf nicht gelöscht werden!", e);
                }
            }
        }

    }

}
