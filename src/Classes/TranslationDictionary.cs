using System.Collections.Generic;

namespace TelbeLio.Classes
{
    /// <summary>
    /// Holds translated texts, keyed by the text to translate.
    /// </summary>
    public class TranslationDictionary
    {
        /// <summary>
        /// Lookups use the default string comparer, which is ordinal and case-sensitive, so "Save"
        /// and "save" are separate entries.
        /// </summary>
        private Dictionary<string, TranslationItem> translationDictionaryItems = new Dictionary<string, TranslationItem>();

        /// <summary>
        /// Gets or sets the translation dictionary items.
        /// The key is the text to translate, normally the caption. The value assigned to that key
        /// is the <see cref="TranslationItem">TranslationItem</see> holding the translated text.
        /// </summary>
        /// <value>The translation dictionary items.</value>
        public Dictionary<string, TranslationItem> TranslationDictionaryItems
        {
            get { return translationDictionaryItems; }
            // The setter accepts null. Every member below checks for a null container and then
            // either does nothing or returns null, instead of throwing.
            set { translationDictionaryItems = value; }
        }

        /// <summary>
        /// Clears the TranslationDictionaryItems.
        /// </summary>
        public void Clear()
        {
            if (translationDictionaryItems == null)
                return;

            translationDictionaryItems.Clear();
        }

        /// <summary>
        /// Adds the specified item to the translation dictionary if its key value does not already exist.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void Add(TranslationItem item)
        {
            // A null item, a missing container, or a null or empty TextToTranslate are all ignored
            // without any error.
            if (item == null || translationDictionaryItems == null)
                return;

            string key = item.TextToTranslate;
            if (string.IsNullOrEmpty(key))
                return;

            TranslationItem translatedItem;

            // The first entry wins. A later item with the same key is dropped rather than
            // overwriting the first, so Add never throws on duplicates.
            bool keyExists = translationDictionaryItems.TryGetValue(key, out translatedItem);
            if (!keyExists)
            {
                translationDictionaryItems.Add(key, item);
            }
        }

        /// <summary>
        /// Adds the specified key and translated values to the translation dictionary if the key value does not already exist.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="translatedText">The translated text.</param>
        /// <param name="isAmpersand">True di the text belongs to the Ampersand translation handling dictionary.</param>
        public void Add(string key, string translatedText, bool isAmpersand)
        {
            // Nothing to do if no container or no key or no values.
            if (string.IsNullOrEmpty(key) || translationDictionaryItems == null)
                return;

            // Initialize item
            var item = new TranslationItem{TextToTranslate = key, TranslatedText = translatedText, IsAmpersand = isAmpersand};
            // Delegating keeps the null checks and the first-wins rule in one place. A null
            // translatedText is stored as it is.
            Add(item);
        }

        /// <summary>
        /// Gets the translated item.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>If the item is found the stored <see cref="TranslationItem">TranslationItem</see> containing the details is returned.<br />
        /// If the item is not found null is returned</returns>
        public TranslationItem GetTranslatedItem(string key)
        {
            // Nothing to do if no container or no key
            if (string.IsNullOrEmpty(key) || translationDictionaryItems == null)
                return null;

            // Try find it
            TranslationItem item;
            if (translationDictionaryItems.TryGetValue(key, out item))
            {
                return item;
            }

            // item not found
            return null;
        }

        /// <summary>
        /// Gets the translated item text.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>If the item is found the translated text is returned.<br />
        /// If the item is not found null is returned</returns>
        public string GetTranslatedItemText(string key)
        {
            TranslationItem item = GetTranslatedItem(key);

            // A null result does not tell apart a missing key from a stored item whose
            // TranslatedText is null.
            return item == null ? null : item.TranslatedText;
        }
    }

    public class TranslationItem
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationItem"/> class.
        /// </summary>
        public TranslationItem()
        {
            // This matches the bool default. Only the three-argument Add overload sets the flag
            // from its caller.
            IsAmpersand = false;
        }
        #endregion

        /// <summary>
        /// Gets or sets the text to translate.
        /// </summary>
        /// <value>The text to translate.</value>
        public string TextToTranslate { get; set; }

        /// <summary>
        /// Gets or sets the translated text.
        /// </summary>
        /// <value>The translated text.</value>
        public string TranslatedText { get; set; }

      
        /// <summary>
        /// Gets or sets a value indicating whether this instances text property is the ampersand dictionary and is string type.
        /// </summary>
        /// <value><c>true</c> if this instance is ampersand; otherwise, <c>false</c>.</value>
        public bool IsAmpersand { get; set; }
    }
}
