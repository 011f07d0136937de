/*
 * Pairs a locale code with its display name, both given to the constructor.
 */
namespace iTFF.WPF.Model.Artwork
{
    class AmazonLocale
    {
        public string Code { get; set; }

        public string DisplayName { get; set; }
        
        public AmazonLocale(string code, string displayName)
        {
            Code = code;
            DisplayName = displayName;
        }
    }
}
