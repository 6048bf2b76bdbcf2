namespace OXCRulesetEditor.Common
{
    // A wrapper class for the string value type so that we can subclass
    // and bind the collection of StringValue items to our listboxes
    // in the UI.
    public class StringValue
    {
        /// <summary>
        /// Held in a settable property so a bound list box can write edits back into the wrapped
        /// string.
        /// </summary>
        private string _value;

        public StringValue(string s)
        {
            _value = s;
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
