/*
 * Holds one account record with a tax number, identifier, alias, title, type and two flags. The
 * constructor sets every field from its arguments in the same order, and each property reads and
 * writes its backing field with no checks.
 */
namespace MelmeTec
{
    internal class TCari
    {
        private string fVergiKimlikNo;
        private string fIdentifier;
        private string fAlias;
        private string fTitle;
        private string fType;
        private bool fIsTicari;
        private bool fAktif;

        /// <summary>
        /// No argument is validated, so null strings are stored as given.
        /// </summary>
        public TCari(string AVergiKimlikNo, string AIdentifier, string AAlias, string ATitle, string AType, bool AIsTicari, bool AAktif)
        {
            fVergiKimlikNo = AVergiKimlikNo;
            fIdentifier = AIdentifier;
            fAlias = AAlias;
            fTitle = ATitle;
            fType = AType;
            fIsTicari = AIsTicari;
            fAktif = AAktif;
        }

        public string VergiKimlikNo { get => fVergiKimlikNo; set => fVergiKimlikNo = value; }
        public string Identifier { get => fIdentifier; set => fIdentifier = value; }
        public string Alias { get => fAlias; set => fAlias = value; }
        public string Title { get => fTitle; set => fTitle = value; }
        public string Type { get => fType; set => fType = value; }
        public bool IsTicari { get => fIsTicari; set => fIsTicari = value; }
        public bool Aktif { get => fAktif; set => fAktif = value; }


    }
}
