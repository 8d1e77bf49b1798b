/*
 * Attribute whose values all come from optional constructor arguments and are exposed only through
 * getters. The setters are private, so nothing changes the values after construction.
 */
namespace CustomAttributes
{
    internal class SettingAttribute : System.Attribute
    {
        private YPVq1vBaZxqfPThIFsZ.tjOGs3BFJPN3FuDuhpR kind;

        private string name;

        private string alias;

        private bool isReadOnly;

        private bool isUnique;

        /// <summary>
        /// Every argument is optional. An attribute written with none gets the kind cast from 223,
        /// a null name and alias, and both flags false.
        /// </summary>
        public SettingAttribute(YPVq1vBaZxqfPThIFsZ.tjOGs3BFJPN3FuDuhpR kind = (YPVq1vBaZxqfPThIFsZ.tjOGs3BFJPN3FuDuhpR)223, string name = null, string alias = null, bool isReadOnly = false, bool isUnique = false)
        {
            // Each value is routed through its private setter. No argument is validated, so null
            // or empty names are kept as given.
            this.SetKind(kind);
            this.SetName(name);
            this.SetAlias(alias);
            this.SetIsReadOnly(isReadOnly);
            this.SetIsUnique(isUnique);
        }

        public YPVq1vBaZxqfPThIFsZ.tjOGs3BFJPN3FuDuhpR GetKind()
        {
            return kind;
        }

        private void SetKind(YPVq1vBaZxqfPThIFsZ.tjOGs3BFJPN3FuDuhpR value)
        {
            kind = value;
        }

        public string GetName()
        {
            return name;
        }

        private void SetName(string value)
        {
            name = value;
        }

        public string GetAlias()
        {
            return alias;
        }

        private void SetAlias(string value)
        {
            alias = value;
        }

        public bool GetIsReadOnly()
        {
            return isReadOnly;
        }

        private void SetIsReadOnly(bool value)
        {
            isReadOnly = value;
        }

        public bool GetIsUnique()
        {
            return isUnique;
        }

        private void SetIsUnique(bool value)
        {
            isUnique = value;
        }
    }
}
