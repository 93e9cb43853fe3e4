namespace SharedLibrary
{
    /// <summary>
    /// A combo box item: key and shown text; equal by key.
    /// </summary>
    public class CmbInfo
    {
        public int _key;
        public string _text;

        public CmbInfo(int key, string text)
        {
            _key = key;
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }

        public override bool Equals(object obj)
        {
            CmbInfo other = obj as CmbInfo;
            return other != null && other._key == _key;
        }

        public override int GetHashCode()
        {
            return _key;
        }
    }
}
