using MelnoLia;

namespace IdPhotos
{
    /// <summary>
    /// A numbered table of texts of the language: entry i is the language's text with the id
    /// "name[i]".
    /// </summary>
    public class LngTable
    {
        private readonly string name;

        public LngTable(string name)
        {
            this.name = name;
        }

        public string this[int index]
        {
            get { return LngProvider.Translate(name + "[" + index + "]"); }
        }
    }
}
