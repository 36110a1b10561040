/*
 * Declares a value type of three public integer fields that callers fill in directly.
 */
namespace Bean.Class.Public
{
    public struct PRINTER_DEFAULTS
    {
        public int pDatatype;
        public int pDevMode;
        public int DesiredAccess;
    }
}
