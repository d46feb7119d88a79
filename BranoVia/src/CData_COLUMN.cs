/*
 * Holds six column names that pair a value field, a display field and four reference fields, so a
 * caller can tell a list or lookup which columns of a code table to read. Each name starts with a
 * default, CODE_ID, CODE_NM and REF1 to REF4, and can be replaced one by one through its property.
 */
using System;

namespace BranoVia
{
    class CData_COLUMN
    {
        /// <summary>
        /// These defaults apply whenever a caller does not set a property, so a plain new instance
        /// already expects a code table shaped as CODE_ID, CODE_NM, REF1, REF2, REF3, REF4.
        /// </summary>
        private String sValueMember = "CODE_ID", sDisplayMember = "CODE_NM"
                    , sReferenceMember1 = "REF1", sReferenceMember2 = "REF2", sReferenceMember3 = "REF3"
                    , sReferenceMember4 = "REF4";

        public CData_COLUMN() { }

        public String ValueMember
        {
            get { return sValueMember; }
            set { sValueMember = value; }
        }

        public String DisplayMember
        {
            get { return sDisplayMember; }
            set { sDisplayMember = value; }
        }

        public String ReferenceMember1
        {
            get { return sReferenceMember1; }
            set { sReferenceMember1 = value; }
        }

        public String ReferenceMember2
        {
            get { return sReferenceMember2; }
            set { sReferenceMember2 = value; }
        }

        public String ReferenceMember3
        {
            get { return sReferenceMember3; }
            set { sReferenceMember3 = value; }
        }

        public String ReferenceMember4
        {
            get { return sReferenceMember4; }
            set { sReferenceMember4 = value; }
        }
    }
}
