/*
 * Holds one customer row as four plain string properties, which CKundenDAL reads when it builds
 * INSERT and UPDATE parameters. The setters store values unchanged, so null is allowed here and
 * only becomes an empty string when the row is written.
 */
namespace NordwindDAL
{
    public class CKunde
    {
        private string _KundenCode;
        private string _Firma;
        private string _Kontaktperson;
        private string _Funktion;

        /// <summary>
        /// KundenCode is the key that UPDATE and DELETE match in their WHERE clause.
        /// </summary>
        public string KundenCode
        {
            get
            {
                return _KundenCode;
            }
            set
            {
                _KundenCode = value;
            }
        }

        public string Firma
        {
            get
            {
                return _Firma;
            }
            set
            {
                _Firma = value;
            }
        }

        public string Kontaktperson
        {
            get
            {
                return _Kontaktperson;
            }
            set
            {
                _Kontaktperson = value;
            }
        }

        public string Funktion
        {
            get
            {
                return _Funktion;
            }
            set
            {
                _Funktion = value;
            }
        }
    }
}
