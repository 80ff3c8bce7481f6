using System.Resources;

namespace Setting_Management
{
    public enum LanguageType
    {
        zh_CN,
        en_US
    }

    /// <summary>
    /// 界面文字的语言管理。Each screen creates its own instance, so the chosen language is kept
    /// once for all of them: Chinese until the start screen's switch chooses English.
    /// </summary>
    public class LanguageManager
    {
        private static LanguageType currentLanguage = LanguageType.zh_CN;

        private static readonly ResourceManager zhResources = new ResourceManager("Setting_Management.Language.zh_CN", typeof(LanguageManager).Assembly);
        private static readonly ResourceManager enResources = new ResourceManager("Setting_Management.Language.en_US", typeof(LanguageManager).Assembly);

        public void ChangeLanguage(LanguageType language)
        {
            currentLanguage = language;
        }

        /// <summary>
        /// The text of key in the current language.
        /// </summary>
        public string String(string key)
        {
            return (currentLanguage == LanguageType.en_US ? enResources : zhResources).GetString(key);
        }
    }
}
