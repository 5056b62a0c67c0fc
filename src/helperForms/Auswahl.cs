namespace MITETOR.helperForms
{
    /// <summary>An entry of a choice list: the object and the text it is shown by.</summary>
    public class Auswahl<T>
    {
        public Auswahl(T wert, string text)
        {
            Wert = wert;
            Text = text;
        }

        public T Wert { get; }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
