namespace MemorizeIt {
    using System;
    
    
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан с помощью StronglyTypedResourceBuilder
    // класса с помощью такой программы, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и перезапустите ResGen
    // с параметром /str, или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LangEnglish {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangEnglish() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MemorizeIt.LangEnglish", typeof(LangEnglish).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ADJECTIVE {
            get {
                return ResourceManager.GetString("ADJECTIVE", resourceCulture);
            }
        }
        
        internal static string ADVERB {
            get {
                return ResourceManager.GetString("ADVERB", resourceCulture);
            }
        }
        
        internal static string CHOOSE_DATA_DIR {
            get {
                return ResourceManager.GetString("CHOOSE_DATA_DIR", resourceCulture);
            }
        }
        
        internal static string EMPTY_DICTIONARY {
            get {
                return ResourceManager.GetString("EMPTY_DICTIONARY", resourceCulture);
            }
        }
        
        internal static string ENGLISH {
            get {
                return ResourceManager.GetString("ENGLISH", resourceCulture);
            }
        }
        
        internal static string FRENCH {
            get {
                return ResourceManager.GetString("FRENCH", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap gauge_01 {
            get {
                object obj = ResourceManager.GetObject("gauge_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gauge_02 {
            get {
                object obj = ResourceManager.GetObject("gauge_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gauge_03 {
            get {
                object obj = ResourceManager.GetObject("gauge_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GERMAN {
            get {
                return ResourceManager.GetString("GERMAN", resourceCulture);
            }
        }
        
        internal static string IDIOM {
            get {
                return ResourceManager.GetString("IDIOM", resourceCulture);
            }
        }
        
        internal static string InputStringForm {
            get {
                return ResourceManager.GetString("InputStringForm", resourceCulture);
            }
        }
        
        internal static string InputStringForm_btnCancel {
            get {
                return ResourceManager.GetString("InputStringForm_btnCancel", resourceCulture);
            }
        }
        
        internal static string InputStringForm_btnOK {
            get {
                return ResourceManager.GetString("InputStringForm_btnOK", resourceCulture);
            }
        }
        
        internal static string InputStringForm_grpInputParameters {
            get {
                return ResourceManager.GetString("InputStringForm_grpInputParameters", resourceCulture);
            }
        }
        
        internal static string InputStringForm_lblName {
            get {
                return ResourceManager.GetString("InputStringForm_lblName", resourceCulture);
            }
        }
        
        internal static string MainForm_boxWordInfo {
            get {
                return ResourceManager.GetString("MainForm_boxWordInfo", resourceCulture);
            }
        }
        
        internal static string MainForm_btnAddTranslation {
            get {
                return ResourceManager.GetString("MainForm_btnAddTranslation", resourceCulture);
            }
        }
        
        internal static string MainForm_btnAddWord {
            get {
                return ResourceManager.GetString("MainForm_btnAddWord", resourceCulture);
            }
        }
        
        internal static string MainForm_btnBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnBorderColor {
            get {
                return ResourceManager.GetString("MainForm_btnBorderColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnBrowseDataDir {
            get {
                return ResourceManager.GetString("MainForm_btnBrowseDataDir", resourceCulture);
            }
        }
        
        internal static string MainForm_btnCommitChanges {
            get {
                return ResourceManager.GetString("MainForm_btnCommitChanges", resourceCulture);
            }
        }
        
        internal static string MainForm_btnContextBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnContextBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnContextFont {
            get {
                return ResourceManager.GetString("MainForm_btnContextFont", resourceCulture);
            }
        }
        
        internal static string MainForm_btnContextForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnContextForeColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnCounterBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnCounterBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnCounterFont {
            get {
                return ResourceManager.GetString("MainForm_btnCounterFont", resourceCulture);
            }
        }
        
        internal static string MainForm_btnCounterForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnCounterForeColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnRemoveTranslation {
            get {
                return ResourceManager.GetString("MainForm_btnRemoveTranslation", resourceCulture);
            }
        }
        
        internal static string MainForm_btnRemoveWord {
            get {
                return ResourceManager.GetString("MainForm_btnRemoveWord", resourceCulture);
            }
        }
        
        internal static string MainForm_btnRenamePreset {
            get {
                return ResourceManager.GetString("MainForm_btnRenamePreset", resourceCulture);
            }
        }
        
        internal static string MainForm_btnResetDisplayParams {
            get {
                return ResourceManager.GetString("MainForm_btnResetDisplayParams", resourceCulture);
            }
        }
        
        internal static string MainForm_btnSourceBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnSourceBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnSourceFont {
            get {
                return ResourceManager.GetString("MainForm_btnSourceFont", resourceCulture);
            }
        }
        
        internal static string MainForm_btnSourceForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnSourceForeColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnTranscriptionBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranscriptionBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnTranscriptionFont {
            get {
                return ResourceManager.GetString("MainForm_btnTranscriptionFont", resourceCulture);
            }
        }
        
        internal static string MainForm_btnTranscriptionForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranscriptionForeColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnTranslationBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranslationBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnTranslationFont {
            get {
                return ResourceManager.GetString("MainForm_btnTranslationFont", resourceCulture);
            }
        }
        
        internal static string MainForm_btnTranslationForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranslationForeColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnWordBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnWordFont {
            get {
                return ResourceManager.GetString("MainForm_btnWordFont", resourceCulture);
            }
        }
        
        internal static string MainForm_btnWordForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordForeColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnWordFormBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordFormBackColor", resourceCulture);
            }
        }
        
        internal static string MainForm_btnWordFormFont {
            get {
                return ResourceManager.GetString("MainForm_btnWordFormFont", resourceCulture);
            }
        }
        
        internal static string MainForm_btnWordFormForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordFormForeColor", resourceCulture);
            }
        }
        
        internal static string MainForm_cboReminderInterval {
            get {
                return ResourceManager.GetString("MainForm_cboReminderInterval", resourceCulture);
            }
        }
        
        internal static string MainForm_cboReminderPosition {
            get {
                return ResourceManager.GetString("MainForm_cboReminderPosition", resourceCulture);
            }
        }
        
        internal static string MainForm_chkAddWordAsTopMost {
            get {
                return ResourceManager.GetString("MainForm_chkAddWordAsTopMost", resourceCulture);
            }
        }
        
        internal static string MainForm_chkAlwaysEnableReminder {
            get {
                return ResourceManager.GetString("MainForm_chkAlwaysEnableReminder", resourceCulture);
            }
        }
        
        internal static string MainForm_chkAlwaysStartMinimized {
            get {
                return ResourceManager.GetString("MainForm_chkAlwaysStartMinimized", resourceCulture);
            }
        }
        
        internal static string MainForm_chkAutoPronounce {
            get {
                return ResourceManager.GetString("MainForm_chkAutoPronounce", resourceCulture);
            }
        }
        
        internal static string MainForm_chkAutorun {
            get {
                return ResourceManager.GetString("MainForm_chkAutorun", resourceCulture);
            }
        }
        
        internal static string MainForm_chkEnableHotkeyAddWord {
            get {
                return ResourceManager.GetString("MainForm_chkEnableHotkeyAddWord", resourceCulture);
            }
        }
        
        internal static string MainForm_chkEnableReminder {
            get {
                return ResourceManager.GetString("MainForm_chkEnableReminder", resourceCulture);
            }
        }
        
        internal static string MainForm_chkShowContext {
            get {
                return ResourceManager.GetString("MainForm_chkShowContext", resourceCulture);
            }
        }
        
        internal static string MainForm_chkShowCounter {
            get {
                return ResourceManager.GetString("MainForm_chkShowCounter", resourceCulture);
            }
        }
        
        internal static string MainForm_chkShowOverTaskbar {
            get {
                return ResourceManager.GetString("MainForm_chkShowOverTaskbar", resourceCulture);
            }
        }
        
        internal static string MainForm_chkShowSource {
            get {
                return ResourceManager.GetString("MainForm_chkShowSource", resourceCulture);
            }
        }
        
        internal static string MainForm_chkShowTranscription {
            get {
                return ResourceManager.GetString("MainForm_chkShowTranscription", resourceCulture);
            }
        }
        
        internal static string MainForm_chkShowTranslationNumbers {
            get {
                return ResourceManager.GetString("MainForm_chkShowTranslationNumbers", resourceCulture);
            }
        }
        
        internal static string MainForm_chkShowWordForm {
            get {
                return ResourceManager.GetString("MainForm_chkShowWordForm", resourceCulture);
            }
        }
        
        internal static string MainForm_chkUseLingvoSpeech {
            get {
                return ResourceManager.GetString("MainForm_chkUseLingvoSpeech", resourceCulture);
            }
        }
        
        internal static string MainForm_colDateAdded {
            get {
                return ResourceManager.GetString("MainForm_colDateAdded", resourceCulture);
            }
        }
        
        internal static string MainForm_colForm {
            get {
                return ResourceManager.GetString("MainForm_colForm", resourceCulture);
            }
        }
        
        internal static string MainForm_colprgStatus {
            get {
                return ResourceManager.GetString("MainForm_colprgStatus", resourceCulture);
            }
        }
        
        internal static string MainForm_colSource {
            get {
                return ResourceManager.GetString("MainForm_colSource", resourceCulture);
            }
        }
        
        internal static string MainForm_colTimesShown {
            get {
                return ResourceManager.GetString("MainForm_colTimesShown", resourceCulture);
            }
        }
        
        internal static string MainForm_colWord {
            get {
                return ResourceManager.GetString("MainForm_colWord", resourceCulture);
            }
        }
        
        internal static string MainForm_grpCurrentDictionary {
            get {
                return ResourceManager.GetString("MainForm_grpCurrentDictionary", resourceCulture);
            }
        }
        
        internal static string MainForm_grpFontsAndColors {
            get {
                return ResourceManager.GetString("MainForm_grpFontsAndColors", resourceCulture);
            }
        }
        
        internal static string MainForm_grpGeneralSettings {
            get {
                return ResourceManager.GetString("MainForm_grpGeneralSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_grpHotkeys {
            get {
                return ResourceManager.GetString("MainForm_grpHotkeys", resourceCulture);
            }
        }
        
        internal static string MainForm_grpPositionSettings {
            get {
                return ResourceManager.GetString("MainForm_grpPositionSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_grpPronunciationSettings {
            get {
                return ResourceManager.GetString("MainForm_grpPronunciationSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_grpReminderPresets {
            get {
                return ResourceManager.GetString("MainForm_grpReminderPresets", resourceCulture);
            }
        }
        
        internal static string MainForm_grpReminderSettings {
            get {
                return ResourceManager.GetString("MainForm_grpReminderSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_grpShowOnlyThese {
            get {
                return ResourceManager.GetString("MainForm_grpShowOnlyThese", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBackgroundHeight {
            get {
                return ResourceManager.GetString("MainForm_lblBackgroundHeight", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBackgroundWidth {
            get {
                return ResourceManager.GetString("MainForm_lblBackgroundWidth", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBetweenContext {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenContext", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBetweenSource {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenSource", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBetweenTranscriptions {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenTranscriptions", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBetweenTranslations {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenTranslations", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBetweenWordForm {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenWordForm", resourceCulture);
            }
        }
        
        internal static string MainForm_lblBorderWidth {
            get {
                return ResourceManager.GetString("MainForm_lblBorderWidth", resourceCulture);
            }
        }
        
        internal static string MainForm_lblContext {
            get {
                return ResourceManager.GetString("MainForm_lblContext", resourceCulture);
            }
        }
        
        internal static string MainForm_lblContextFont {
            get {
                return ResourceManager.GetString("MainForm_lblContextFont", resourceCulture);
            }
        }
        
        internal static string MainForm_lblCounter {
            get {
                return ResourceManager.GetString("MainForm_lblCounter", resourceCulture);
            }
        }
        
        internal static string MainForm_lblCounterFont {
            get {
                return ResourceManager.GetString("MainForm_lblCounterFont", resourceCulture);
            }
        }
        
        internal static string MainForm_lblCurrentDictionaryName {
            get {
                return ResourceManager.GetString("MainForm_lblCurrentDictionaryName", resourceCulture);
            }
        }
        
        internal static string MainForm_lblCurrentReminderPreset {
            get {
                return ResourceManager.GetString("MainForm_lblCurrentReminderPreset", resourceCulture);
            }
        }
        
        internal static string MainForm_lblDataDir {
            get {
                return ResourceManager.GetString("MainForm_lblDataDir", resourceCulture);
            }
        }
        
        internal static string MainForm_lblDateAdded {
            get {
                return ResourceManager.GetString("MainForm_lblDateAdded", resourceCulture);
            }
        }
        
        internal static string MainForm_lblDistanceBetweenParameters {
            get {
                return ResourceManager.GetString("MainForm_lblDistanceBetweenParameters", resourceCulture);
            }
        }
        
        internal static string MainForm_lblFromBottom {
            get {
                return ResourceManager.GetString("MainForm_lblFromBottom", resourceCulture);
            }
        }
        
        internal static string MainForm_lblFromLeft {
            get {
                return ResourceManager.GetString("MainForm_lblFromLeft", resourceCulture);
            }
        }
        
        internal static string MainForm_lblFromRight {
            get {
                return ResourceManager.GetString("MainForm_lblFromRight", resourceCulture);
            }
        }
        
        internal static string MainForm_lblFromTop {
            get {
                return ResourceManager.GetString("MainForm_lblFromTop", resourceCulture);
            }
        }
        
        internal static string MainForm_lblHideReminderAfter {
            get {
                return ResourceManager.GetString("MainForm_lblHideReminderAfter", resourceCulture);
            }
        }
        
        internal static string MainForm_lblHomepage {
            get {
                return ResourceManager.GetString("MainForm_lblHomepage", resourceCulture);
            }
        }
        
        internal static string MainForm_lblHorizontalScreenMargin {
            get {
                return ResourceManager.GetString("MainForm_lblHorizontalScreenMargin", resourceCulture);
            }
        }
        
        internal static string MainForm_lblIdeaAndProgramming {
            get {
                return ResourceManager.GetString("MainForm_lblIdeaAndProgramming", resourceCulture);
            }
        }
        
        internal static string MainForm_lblInterfaceLanguage {
            get {
                return ResourceManager.GetString("MainForm_lblInterfaceLanguage", resourceCulture);
            }
        }
        
        internal static string MainForm_lblLearningStatus {
            get {
                return ResourceManager.GetString("MainForm_lblLearningStatus", resourceCulture);
            }
        }
        
        internal static string MainForm_lblMiliseconds {
            get {
                return ResourceManager.GetString("MainForm_lblMiliseconds", resourceCulture);
            }
        }
        
        internal static string MainForm_lblOpacity {
            get {
                return ResourceManager.GetString("MainForm_lblOpacity", resourceCulture);
            }
        }
        
        internal static string MainForm_lblReminderColor {
            get {
                return ResourceManager.GetString("MainForm_lblReminderColor", resourceCulture);
            }
        }
        
        internal static string MainForm_lblReminderInterval {
            get {
                return ResourceManager.GetString("MainForm_lblReminderInterval", resourceCulture);
            }
        }
        
        internal static string MainForm_lblReminderMargins {
            get {
                return ResourceManager.GetString("MainForm_lblReminderMargins", resourceCulture);
            }
        }
        
        internal static string MainForm_lblReminderPlace {
            get {
                return ResourceManager.GetString("MainForm_lblReminderPlace", resourceCulture);
            }
        }
        
        internal static string MainForm_lblScreenMargins {
            get {
                return ResourceManager.GetString("MainForm_lblScreenMargins", resourceCulture);
            }
        }
        
        internal static string MainForm_lblSource {
            get {
                return ResourceManager.GetString("MainForm_lblSource", resourceCulture);
            }
        }
        
        internal static string MainForm_lblSourceFont {
            get {
                return ResourceManager.GetString("MainForm_lblSourceFont", resourceCulture);
            }
        }
        
        internal static string MainForm_lblSpecialThanks {
            get {
                return ResourceManager.GetString("MainForm_lblSpecialThanks", resourceCulture);
            }
        }
        
        internal static string MainForm_lblSpeechLanguage {
            get {
                return ResourceManager.GetString("MainForm_lblSpeechLanguage", resourceCulture);
            }
        }
        
        internal static string MainForm_lblTextBackgroundSize {
            get {
                return ResourceManager.GetString("MainForm_lblTextBackgroundSize", resourceCulture);
            }
        }
        
        internal static string MainForm_lblTranscription {
            get {
                return ResourceManager.GetString("MainForm_lblTranscription", resourceCulture);
            }
        }
        
        internal static string MainForm_lblTranscriptionFont {
            get {
                return ResourceManager.GetString("MainForm_lblTranscriptionFont", resourceCulture);
            }
        }
        
        internal static string MainForm_lblTranslationFont {
            get {
                return ResourceManager.GetString("MainForm_lblTranslationFont", resourceCulture);
            }
        }
        
        internal static string MainForm_lblTranslationLine {
            get {
                return ResourceManager.GetString("MainForm_lblTranslationLine", resourceCulture);
            }
        }
        
        internal static string MainForm_lblTranslations {
            get {
                return ResourceManager.GetString("MainForm_lblTranslations", resourceCulture);
            }
        }
        
        internal static string MainForm_lblVerticalScreenMargin {
            get {
                return ResourceManager.GetString("MainForm_lblVerticalScreenMargin", resourceCulture);
            }
        }
        
        internal static string MainForm_lblWord {
            get {
                return ResourceManager.GetString("MainForm_lblWord", resourceCulture);
            }
        }
        
        internal static string MainForm_lblWordFont {
            get {
                return ResourceManager.GetString("MainForm_lblWordFont", resourceCulture);
            }
        }
        
        internal static string MainForm_lblWordForm {
            get {
                return ResourceManager.GetString("MainForm_lblWordForm", resourceCulture);
            }
        }
        
        internal static string MainForm_lblWordFormFont {
            get {
                return ResourceManager.GetString("MainForm_lblWordFormFont", resourceCulture);
            }
        }
        
        internal static string MainForm_lblWordsSequence {
            get {
                return ResourceManager.GetString("MainForm_lblWordsSequence", resourceCulture);
            }
        }
        
        internal static string MainForm_radAdjective {
            get {
                return ResourceManager.GetString("MainForm_radAdjective", resourceCulture);
            }
        }
        
        internal static string MainForm_radAdverb {
            get {
                return ResourceManager.GetString("MainForm_radAdverb", resourceCulture);
            }
        }
        
        internal static string MainForm_radIdiom {
            get {
                return ResourceManager.GetString("MainForm_radIdiom", resourceCulture);
            }
        }
        
        internal static string MainForm_radNoun {
            get {
                return ResourceManager.GetString("MainForm_radNoun", resourceCulture);
            }
        }
        
        internal static string MainForm_radOrderRandom {
            get {
                return ResourceManager.GetString("MainForm_radOrderRandom", resourceCulture);
            }
        }
        
        internal static string MainForm_radOrderTable {
            get {
                return ResourceManager.GetString("MainForm_radOrderTable", resourceCulture);
            }
        }
        
        internal static string MainForm_radOther {
            get {
                return ResourceManager.GetString("MainForm_radOther", resourceCulture);
            }
        }
        
        internal static string MainForm_radVerb {
            get {
                return ResourceManager.GetString("MainForm_radVerb", resourceCulture);
            }
        }
        
        internal static string MainForm_statusLabelLearned {
            get {
                return ResourceManager.GetString("MainForm_statusLabelLearned", resourceCulture);
            }
        }
        
        internal static string MainForm_statusLabelNextWord {
            get {
                return ResourceManager.GetString("MainForm_statusLabelNextWord", resourceCulture);
            }
        }
        
        internal static string MainForm_statusLabelTimerLeft {
            get {
                return ResourceManager.GetString("MainForm_statusLabelTimerLeft", resourceCulture);
            }
        }
        
        internal static string MainForm_statusLabelWordsCount {
            get {
                return ResourceManager.GetString("MainForm_statusLabelWordsCount", resourceCulture);
            }
        }
        
        internal static string MainForm_tabGeneralSettings {
            get {
                return ResourceManager.GetString("MainForm_tabGeneralSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_tabHelp {
            get {
                return ResourceManager.GetString("MainForm_tabHelp", resourceCulture);
            }
        }
        
        internal static string MainForm_tabPreferences {
            get {
                return ResourceManager.GetString("MainForm_tabPreferences", resourceCulture);
            }
        }
        
        internal static string MainForm_tabReminderSettings {
            get {
                return ResourceManager.GetString("MainForm_tabReminderSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_tabWordsEditing {
            get {
                return ResourceManager.GetString("MainForm_tabWordsEditing", resourceCulture);
            }
        }
        
        internal static string MainForm_tblTranslations {
            get {
                return ResourceManager.GetString("MainForm_tblTranslations", resourceCulture);
            }
        }
        
        internal static string MainForm_tblWords {
            get {
                return ResourceManager.GetString("MainForm_tblWords", resourceCulture);
            }
        }
        
        internal static string MBC_CONFIRM {
            get {
                return ResourceManager.GetString("MBC_CONFIRM", resourceCulture);
            }
        }
        
        internal static string MBC_DONE {
            get {
                return ResourceManager.GetString("MBC_DONE", resourceCulture);
            }
        }
        
        internal static string MBC_ERROR {
            get {
                return ResourceManager.GetString("MBC_ERROR", resourceCulture);
            }
        }
        
        internal static string MBT_ALL_WORDS_LEARNED {
            get {
                return ResourceManager.GetString("MBT_ALL_WORDS_LEARNED", resourceCulture);
            }
        }
        
        internal static string MBT_CANT_CREATE_DB {
            get {
                return ResourceManager.GetString("MBT_CANT_CREATE_DB", resourceCulture);
            }
        }
        
        internal static string MBT_CANT_WRITE_REGISTRY {
            get {
                return ResourceManager.GetString("MBT_CANT_WRITE_REGISTRY", resourceCulture);
            }
        }
        
        internal static string MBT_CONFIRM_DELETE_ALL_WORDS {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_DELETE_ALL_WORDS", resourceCulture);
            }
        }
        
        internal static string MBT_CONFIRM_DELETE_DB {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_DELETE_DB", resourceCulture);
            }
        }
        
        internal static string MBT_CONFIRM_RESET_DISPPARAMS {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_RESET_DISPPARAMS", resourceCulture);
            }
        }
        
        internal static string MBT_CONFIRM_WORD_DELETION {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_WORD_DELETION", resourceCulture);
            }
        }
        
        internal static string MBT_DATABASE_ERROR {
            get {
                return ResourceManager.GetString("MBT_DATABASE_ERROR", resourceCulture);
            }
        }
        
        internal static string MBT_DB_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("MBT_DB_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        internal static string MBT_DB_CORRUPTED {
            get {
                return ResourceManager.GetString("MBT_DB_CORRUPTED", resourceCulture);
            }
        }
        
        internal static string MBT_DB_FILENAME_INVALID {
            get {
                return ResourceManager.GetString("MBT_DB_FILENAME_INVALID", resourceCulture);
            }
        }
        
        internal static string MBT_DB_NOT_EXISTS_OR_CORRUPTED {
            get {
                return ResourceManager.GetString("MBT_DB_NOT_EXISTS_OR_CORRUPTED", resourceCulture);
            }
        }
        
        internal static string MBT_LOADING_ERROR {
            get {
                return ResourceManager.GetString("MBT_LOADING_ERROR", resourceCulture);
            }
        }
        
        internal static string MBT_NOT_DATA_DIR {
            get {
                return ResourceManager.GetString("MBT_NOT_DATA_DIR", resourceCulture);
            }
        }
        
        internal static string MBT_SELECT_DATA_DIR {
            get {
                return ResourceManager.GetString("MBT_SELECT_DATA_DIR", resourceCulture);
            }
        }
        
        internal static string MBT_TRANSLATIONS_NOT_SET {
            get {
                return ResourceManager.GetString("MBT_TRANSLATIONS_NOT_SET", resourceCulture);
            }
        }
        
        internal static string MBT_WORD_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("MBT_WORD_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        internal static string MBT_WORD_INSERTION_UNK_ERROR {
            get {
                return ResourceManager.GetString("MBT_WORD_INSERTION_UNK_ERROR", resourceCulture);
            }
        }
        
        internal static string MBT_WORD_NOT_SET {
            get {
                return ResourceManager.GetString("MBT_WORD_NOT_SET", resourceCulture);
            }
        }
        
        internal static string MBT_WORD_UPDATING_UNK_ERROR {
            get {
                return ResourceManager.GetString("MBT_WORD_UPDATING_UNK_ERROR", resourceCulture);
            }
        }
        
        internal static string MIRROR_DICTIONARY_CREATION {
            get {
                return ResourceManager.GetString("MIRROR_DICTIONARY_CREATION", resourceCulture);
            }
        }
        
        internal static string NEW_TRANSLATION_TEXT {
            get {
                return ResourceManager.GetString("NEW_TRANSLATION_TEXT", resourceCulture);
            }
        }
        
        internal static string NewDictionaryForm {
            get {
                return ResourceManager.GetString("NewDictionaryForm", resourceCulture);
            }
        }
        
        internal static string NewDictionaryForm_btnCancel {
            get {
                return ResourceManager.GetString("NewDictionaryForm_btnCancel", resourceCulture);
            }
        }
        
        internal static string NewDictionaryForm_btnCreate {
            get {
                return ResourceManager.GetString("NewDictionaryForm_btnCreate", resourceCulture);
            }
        }
        
        internal static string NewDictionaryForm_grpDictionaryParameters {
            get {
                return ResourceManager.GetString("NewDictionaryForm_grpDictionaryParameters", resourceCulture);
            }
        }
        
        internal static string NewDictionaryForm_lblDictionaryName {
            get {
                return ResourceManager.GetString("NewDictionaryForm_lblDictionaryName", resourceCulture);
            }
        }
        
        internal static string NewWordForm {
            get {
                return ResourceManager.GetString("NewWordForm", resourceCulture);
            }
        }
        
        internal static string NewWordForm_boxWordInfo {
            get {
                return ResourceManager.GetString("NewWordForm_boxWordInfo", resourceCulture);
            }
        }
        
        internal static string NewWordForm_btnAddToDatabase {
            get {
                return ResourceManager.GetString("NewWordForm_btnAddToDatabase", resourceCulture);
            }
        }
        
        internal static string NewWordForm_btnAddTranslation {
            get {
                return ResourceManager.GetString("NewWordForm_btnAddTranslation", resourceCulture);
            }
        }
        
        internal static string NewWordForm_btnClearText {
            get {
                return ResourceManager.GetString("NewWordForm_btnClearText", resourceCulture);
            }
        }
        
        internal static string NewWordForm_btnClearWordInfo {
            get {
                return ResourceManager.GetString("NewWordForm_btnClearWordInfo", resourceCulture);
            }
        }
        
        internal static string NewWordForm_btnParse {
            get {
                return ResourceManager.GetString("NewWordForm_btnParse", resourceCulture);
            }
        }
        
        internal static string NewWordForm_btnRemoveTranslation {
            get {
                return ResourceManager.GetString("NewWordForm_btnRemoveTranslation", resourceCulture);
            }
        }
        
        internal static string NewWordForm_grpCutCopy {
            get {
                return ResourceManager.GetString("NewWordForm_grpCutCopy", resourceCulture);
            }
        }
        
        internal static string NewWordForm_lblContext {
            get {
                return ResourceManager.GetString("NewWordForm_lblContext", resourceCulture);
            }
        }
        
        internal static string NewWordForm_lblDestDictionary {
            get {
                return ResourceManager.GetString("NewWordForm_lblDestDictionary", resourceCulture);
            }
        }
        
        internal static string NewWordForm_lblSource {
            get {
                return ResourceManager.GetString("NewWordForm_lblSource", resourceCulture);
            }
        }
        
        internal static string NewWordForm_lblTranscription {
            get {
                return ResourceManager.GetString("NewWordForm_lblTranscription", resourceCulture);
            }
        }
        
        internal static string NewWordForm_lblTranslations {
            get {
                return ResourceManager.GetString("NewWordForm_lblTranslations", resourceCulture);
            }
        }
        
        internal static string NewWordForm_lblWord {
            get {
                return ResourceManager.GetString("NewWordForm_lblWord", resourceCulture);
            }
        }
        
        internal static string NewWordForm_lblWordForm {
            get {
                return ResourceManager.GetString("NewWordForm_lblWordForm", resourceCulture);
            }
        }
        
        internal static string NewWordForm_radAdjective {
            get {
                return ResourceManager.GetString("NewWordForm_radAdjective", resourceCulture);
            }
        }
        
        internal static string NewWordForm_radAdverb {
            get {
                return ResourceManager.GetString("NewWordForm_radAdverb", resourceCulture);
            }
        }
        
        internal static string NewWordForm_radIdiom {
            get {
                return ResourceManager.GetString("NewWordForm_radIdiom", resourceCulture);
            }
        }
        
        internal static string NewWordForm_radNoun {
            get {
                return ResourceManager.GetString("NewWordForm_radNoun", resourceCulture);
            }
        }
        
        internal static string NewWordForm_radOther {
            get {
                return ResourceManager.GetString("NewWordForm_radOther", resourceCulture);
            }
        }
        
        internal static string NewWordForm_radVerb {
            get {
                return ResourceManager.GetString("NewWordForm_radVerb", resourceCulture);
            }
        }
        
        internal static string NewWordForm_tblTranslations {
            get {
                return ResourceManager.GetString("NewWordForm_tblTranslations", resourceCulture);
            }
        }
        
        internal static string NOUN {
            get {
                return ResourceManager.GetString("NOUN", resourceCulture);
            }
        }
        
        internal static string PROGRAM_ALREADY_RUNNING {
            get {
                return ResourceManager.GetString("PROGRAM_ALREADY_RUNNING", resourceCulture);
            }
        }
        
        internal static string STATUS_NO_WORDS_TO_SHOW {
            get {
                return ResourceManager.GetString("STATUS_NO_WORDS_TO_SHOW", resourceCulture);
            }
        }
        
        internal static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        internal static string TRAY_STATUS_TEXT {
            get {
                return ResourceManager.GetString("TRAY_STATUS_TEXT", resourceCulture);
            }
        }
        
        internal static string UNKNOWN_FORM {
            get {
                return ResourceManager.GetString("UNKNOWN_FORM", resourceCulture);
            }
        }
        
        internal static string VERB {
            get {
                return ResourceManager.GetString("VERB", resourceCulture);
            }
        }
    }
}
