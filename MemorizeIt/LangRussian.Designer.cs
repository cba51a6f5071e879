namespace MemorizeIt {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LangRussian {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangRussian() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MemorizeIt.LangRussian", typeof(LangRussian).Assembly);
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
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прилагательное.
        /// </summary>
        internal static string ADJECTIVE {
            get {
                return ResourceManager.GetString("ADJECTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наречие.
        /// </summary>
        internal static string ADVERB {
            get {
                return ResourceManager.GetString("ADVERB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите каталог для данных:.
        /// </summary>
        internal static string CHOOSE_DATA_DIR {
            get {
                return ResourceManager.GetString("CHOOSE_DATA_DIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Словарь пуст, в словаре нет слов..
        /// </summary>
        internal static string EMPTY_DICTIONARY {
            get {
                return ResourceManager.GetString("EMPTY_DICTIONARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Английский.
        /// </summary>
        internal static string ENGLISH {
            get {
                return ResourceManager.GetString("ENGLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Французский.
        /// </summary>
        internal static string FRENCH {
            get {
                return ResourceManager.GetString("FRENCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {System.Byte[]}.
        /// </summary>
        internal static System.Drawing.Bitmap gauge_01 {
            get {
                object obj = ResourceManager.GetObject("gauge_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {System.Byte[]}.
        /// </summary>
        internal static System.Drawing.Bitmap gauge_02 {
            get {
                object obj = ResourceManager.GetObject("gauge_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {System.Byte[]}.
        /// </summary>
        internal static System.Drawing.Bitmap gauge_03 {
            get {
                object obj = ResourceManager.GetObject("gauge_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Немецкий.
        /// </summary>
        internal static string GERMAN {
            get {
                return ResourceManager.GetString("GERMAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идиома.
        /// </summary>
        internal static string IDIOM {
            get {
                return ResourceManager.GetString("IDIOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ввод параметров.
        /// </summary>
        internal static string InputStringForm {
            get {
                return ResourceManager.GetString("InputStringForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        internal static string InputStringForm_btnCancel {
            get {
                return ResourceManager.GetString("InputStringForm_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на OK.
        /// </summary>
        internal static string InputStringForm_btnOK {
            get {
                return ResourceManager.GetString("InputStringForm_btnOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите имя пресета напоминаний.
        /// </summary>
        internal static string InputStringForm_grpInputParameters {
            get {
                return ResourceManager.GetString("InputStringForm_grpInputParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя пресета.
        /// </summary>
        internal static string InputStringForm_lblName {
            get {
                return ResourceManager.GetString("InputStringForm_lblName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация о слове.
        /// </summary>
        internal static string MainForm_boxWordInfo {
            get {
                return ResourceManager.GetString("MainForm_boxWordInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить перевод.
        /// </summary>
        internal static string MainForm_btnAddTranslation {
            get {
                return ResourceManager.GetString("MainForm_btnAddTranslation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить слово.
        /// </summary>
        internal static string MainForm_btnAddWord {
            get {
                return ResourceManager.GetString("MainForm_btnAddWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет границ....
        /// </summary>
        internal static string MainForm_btnBorderColor {
            get {
                return ResourceManager.GetString("MainForm_btnBorderColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать .....
        /// </summary>
        internal static string MainForm_btnBrowseDataDir {
            get {
                return ResourceManager.GetString("MainForm_btnBrowseDataDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить изменения.
        /// </summary>
        internal static string MainForm_btnCommitChanges {
            get {
                return ResourceManager.GetString("MainForm_btnCommitChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnContextBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnContextBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт....
        /// </summary>
        internal static string MainForm_btnContextFont {
            get {
                return ResourceManager.GetString("MainForm_btnContextFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста....
        /// </summary>
        internal static string MainForm_btnContextForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnContextForeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnCounterBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnCounterBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт....
        /// </summary>
        internal static string MainForm_btnCounterFont {
            get {
                return ResourceManager.GetString("MainForm_btnCounterFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста....
        /// </summary>
        internal static string MainForm_btnCounterForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnCounterForeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить перевод.
        /// </summary>
        internal static string MainForm_btnRemoveTranslation {
            get {
                return ResourceManager.GetString("MainForm_btnRemoveTranslation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить слово.
        /// </summary>
        internal static string MainForm_btnRemoveWord {
            get {
                return ResourceManager.GetString("MainForm_btnRemoveWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переименовать....
        /// </summary>
        internal static string MainForm_btnRenamePreset {
            get {
                return ResourceManager.GetString("MainForm_btnRenamePreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбросить к значениям по-умолчанию.
        /// </summary>
        internal static string MainForm_btnResetDisplayParams {
            get {
                return ResourceManager.GetString("MainForm_btnResetDisplayParams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnSourceBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnSourceBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт....
        /// </summary>
        internal static string MainForm_btnSourceFont {
            get {
                return ResourceManager.GetString("MainForm_btnSourceFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста....
        /// </summary>
        internal static string MainForm_btnSourceForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnSourceForeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnTranscriptionBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranscriptionBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт....
        /// </summary>
        internal static string MainForm_btnTranscriptionFont {
            get {
                return ResourceManager.GetString("MainForm_btnTranscriptionFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста....
        /// </summary>
        internal static string MainForm_btnTranscriptionForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranscriptionForeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnTranslationBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranslationBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт....
        /// </summary>
        internal static string MainForm_btnTranslationFont {
            get {
                return ResourceManager.GetString("MainForm_btnTranslationFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста....
        /// </summary>
        internal static string MainForm_btnTranslationForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnTranslationForeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnWordBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт....
        /// </summary>
        internal static string MainForm_btnWordFont {
            get {
                return ResourceManager.GetString("MainForm_btnWordFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста....
        /// </summary>
        internal static string MainForm_btnWordForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordForeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет задника....
        /// </summary>
        internal static string MainForm_btnWordFormBackColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordFormBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт....
        /// </summary>
        internal static string MainForm_btnWordFormFont {
            get {
                return ResourceManager.GetString("MainForm_btnWordFormFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста....
        /// </summary>
        internal static string MainForm_btnWordFormForeColor {
            get {
                return ResourceManager.GetString("MainForm_btnWordFormForeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1 милисекунда.
        /// </summary>
        internal static string MainForm_cboReminderInterval {
            get {
                return ResourceManager.GetString("MainForm_cboReminderInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Постоянная.
        /// </summary>
        internal static string MainForm_cboReminderPosition {
            get {
                return ResourceManager.GetString("MainForm_cboReminderPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать новые слова поверх всех окон.
        /// </summary>
        internal static string MainForm_chkAddWordAsTopMost {
            get {
                return ResourceManager.GetString("MainForm_chkAddWordAsTopMost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всегда показывать напоминания.
        /// </summary>
        internal static string MainForm_chkAlwaysEnableReminder {
            get {
                return ResourceManager.GetString("MainForm_chkAlwaysEnableReminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всегда запускать программу свернутой в трей.
        /// </summary>
        internal static string MainForm_chkAlwaysStartMinimized {
            get {
                return ResourceManager.GetString("MainForm_chkAlwaysStartMinimized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоматически произносить новые слова.
        /// </summary>
        internal static string MainForm_chkAutoPronounce {
            get {
                return ResourceManager.GetString("MainForm_chkAutoPronounce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запускать при старте Windows.
        /// </summary>
        internal static string MainForm_chkAutorun {
            get {
                return ResourceManager.GetString("MainForm_chkAutorun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешить сочетание клавиш для добавления слов..
        /// </summary>
        internal static string MainForm_chkEnableHotkeyAddWord {
            get {
                return ResourceManager.GetString("MainForm_chkEnableHotkeyAddWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешить напоминания.
        /// </summary>
        internal static string MainForm_chkEnableReminder {
            get {
                return ResourceManager.GetString("MainForm_chkEnableReminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контекст.
        /// </summary>
        internal static string MainForm_chkShowContext {
            get {
                return ResourceManager.GetString("MainForm_chkShowContext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счетчик.
        /// </summary>
        internal static string MainForm_chkShowCounter {
            get {
                return ResourceManager.GetString("MainForm_chkShowCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать напоминания поверх панели задач.
        /// </summary>
        internal static string MainForm_chkShowOverTaskbar {
            get {
                return ResourceManager.GetString("MainForm_chkShowOverTaskbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Источник перевода.
        /// </summary>
        internal static string MainForm_chkShowSource {
            get {
                return ResourceManager.GetString("MainForm_chkShowSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Транскрипция.
        /// </summary>
        internal static string MainForm_chkShowTranscription {
            get {
                return ResourceManager.GetString("MainForm_chkShowTranscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать номера переводов.
        /// </summary>
        internal static string MainForm_chkShowTranslationNumbers {
            get {
                return ResourceManager.GetString("MainForm_chkShowTranslationNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форма слова.
        /// </summary>
        internal static string MainForm_chkShowWordForm {
            get {
                return ResourceManager.GetString("MainForm_chkShowWordForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать "не произносить".
        /// </summary>
        internal static string MainForm_chkUseLingvoSpeech {
            get {
                return ResourceManager.GetString("MainForm_chkUseLingvoSpeech", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавлено.
        /// </summary>
        internal static string MainForm_colDateAdded {
            get {
                return ResourceManager.GetString("MainForm_colDateAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форма.
        /// </summary>
        internal static string MainForm_colForm {
            get {
                return ResourceManager.GetString("MainForm_colForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус.
        /// </summary>
        internal static string MainForm_colprgStatus {
            get {
                return ResourceManager.GetString("MainForm_colprgStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Источник.
        /// </summary>
        internal static string MainForm_colSource {
            get {
                return ResourceManager.GetString("MainForm_colSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показано.
        /// </summary>
        internal static string MainForm_colTimesShown {
            get {
                return ResourceManager.GetString("MainForm_colTimesShown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Слово.
        /// </summary>
        internal static string MainForm_colWord {
            get {
                return ResourceManager.GetString("MainForm_colWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущий словарь.
        /// </summary>
        internal static string MainForm_grpCurrentDictionary {
            get {
                return ResourceManager.GetString("MainForm_grpCurrentDictionary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифты и цвета.
        /// </summary>
        internal static string MainForm_grpFontsAndColors {
            get {
                return ResourceManager.GetString("MainForm_grpFontsAndColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие настройки.
        /// </summary>
        internal static string MainForm_grpGeneralSettings {
            get {
                return ResourceManager.GetString("MainForm_grpGeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Горячие клавиши.
        /// </summary>
        internal static string MainForm_grpHotkeys {
            get {
                return ResourceManager.GetString("MainForm_grpHotkeys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Положение напоминаний.
        /// </summary>
        internal static string MainForm_grpPositionSettings {
            get {
                return ResourceManager.GetString("MainForm_grpPositionSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки произношения.
        /// </summary>
        internal static string MainForm_grpPronunciationSettings {
            get {
                return ResourceManager.GetString("MainForm_grpPronunciationSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пресеты напоминаний.
        /// </summary>
        internal static string MainForm_grpReminderPresets {
            get {
                return ResourceManager.GetString("MainForm_grpReminderPresets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки напоминаний.
        /// </summary>
        internal static string MainForm_grpReminderSettings {
            get {
                return ResourceManager.GetString("MainForm_grpReminderSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать элементы для изучения, которые содержат слова.
        /// </summary>
        internal static string MainForm_grpShowOnlyThese {
            get {
                return ResourceManager.GetString("MainForm_grpShowOnlyThese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Высота фона.
        /// </summary>
        internal static string MainForm_lblBackgroundHeight {
            get {
                return ResourceManager.GetString("MainForm_lblBackgroundHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ширина фона.
        /// </summary>
        internal static string MainForm_lblBackgroundWidth {
            get {
                return ResourceManager.GetString("MainForm_lblBackgroundWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстановка контекста.
        /// </summary>
        internal static string MainForm_lblBetweenContext {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenContext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстановка источника.
        /// </summary>
        internal static string MainForm_lblBetweenSource {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстановка транскрипции.
        /// </summary>
        internal static string MainForm_lblBetweenTranscriptions {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenTranscriptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстановка переводов.
        /// </summary>
        internal static string MainForm_lblBetweenTranslations {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenTranslations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстановка формы слова.
        /// </summary>
        internal static string MainForm_lblBetweenWordForm {
            get {
                return ResourceManager.GetString("MainForm_lblBetweenWordForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ширина границ.
        /// </summary>
        internal static string MainForm_lblBorderWidth {
            get {
                return ResourceManager.GetString("MainForm_lblBorderWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контекст.
        /// </summary>
        internal static string MainForm_lblContext {
            get {
                return ResourceManager.GetString("MainForm_lblContext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт контекста.
        /// </summary>
        internal static string MainForm_lblContextFont {
            get {
                return ResourceManager.GetString("MainForm_lblContextFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счетчик.
        /// </summary>
        internal static string MainForm_lblCounter {
            get {
                return ResourceManager.GetString("MainForm_lblCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт счетчика.
        /// </summary>
        internal static string MainForm_lblCounterFont {
            get {
                return ResourceManager.GetString("MainForm_lblCounterFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Current Dictionary.
        /// </summary>
        internal static string MainForm_lblCurrentDictionaryName {
            get {
                return ResourceManager.GetString("MainForm_lblCurrentDictionaryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущий пресет.
        /// </summary>
        internal static string MainForm_lblCurrentReminderPreset {
            get {
                return ResourceManager.GetString("MainForm_lblCurrentReminderPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог для данных.
        /// </summary>
        internal static string MainForm_lblDataDir {
            get {
                return ResourceManager.GetString("MainForm_lblDataDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавлено.
        /// </summary>
        internal static string MainForm_lblDateAdded {
            get {
                return ResourceManager.GetString("MainForm_lblDateAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстановка параметров.
        /// </summary>
        internal static string MainForm_lblDistanceBetweenParameters {
            get {
                return ResourceManager.GetString("MainForm_lblDistanceBetweenParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на От нижнего края экрана.
        /// </summary>
        internal static string MainForm_lblFromBottom {
            get {
                return ResourceManager.GetString("MainForm_lblFromBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на От левого края экрана.
        /// </summary>
        internal static string MainForm_lblFromLeft {
            get {
                return ResourceManager.GetString("MainForm_lblFromLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на От правого края экрана.
        /// </summary>
        internal static string MainForm_lblFromRight {
            get {
                return ResourceManager.GetString("MainForm_lblFromRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на От верхнего края экрана.
        /// </summary>
        internal static string MainForm_lblFromTop {
            get {
                return ResourceManager.GetString("MainForm_lblFromTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрывать напоминание после.
        /// </summary>
        internal static string MainForm_lblHideReminderAfter {
            get {
                return ResourceManager.GetString("MainForm_lblHideReminderAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страница проекта.
        /// </summary>
        internal static string MainForm_lblHomepage {
            get {
                return ResourceManager.GetString("MainForm_lblHomepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Горизонтальный отступ от края экрана.
        /// </summary>
        internal static string MainForm_lblHorizontalScreenMargin {
            get {
                return ResourceManager.GetString("MainForm_lblHorizontalScreenMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разработка и программирование:.
        /// </summary>
        internal static string MainForm_lblIdeaAndProgramming {
            get {
                return ResourceManager.GetString("MainForm_lblIdeaAndProgramming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Язык интерфейса.
        /// </summary>
        internal static string MainForm_lblInterfaceLanguage {
            get {
                return ResourceManager.GetString("MainForm_lblInterfaceLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус&lt;br&gt;изучения.
        /// </summary>
        internal static string MainForm_lblLearningStatus {
            get {
                return ResourceManager.GetString("MainForm_lblLearningStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на миллисекунд.
        /// </summary>
        internal static string MainForm_lblMiliseconds {
            get {
                return ResourceManager.GetString("MainForm_lblMiliseconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прозрачность.
        /// </summary>
        internal static string MainForm_lblOpacity {
            get {
                return ResourceManager.GetString("MainForm_lblOpacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цветовая область полосы состояния.
        /// </summary>
        internal static string MainForm_lblReminderColor {
            get {
                return ResourceManager.GetString("MainForm_lblReminderColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал.
        /// </summary>
        internal static string MainForm_lblReminderInterval {
            get {
                return ResourceManager.GetString("MainForm_lblReminderInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстояния от края экрана.
        /// </summary>
        internal static string MainForm_lblReminderMargins {
            get {
                return ResourceManager.GetString("MainForm_lblReminderMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Положение.
        /// </summary>
        internal static string MainForm_lblReminderPlace {
            get {
                return ResourceManager.GetString("MainForm_lblReminderPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расстояния от края экрана.
        /// </summary>
        internal static string MainForm_lblScreenMargins {
            get {
                return ResourceManager.GetString("MainForm_lblScreenMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Источник.
        /// </summary>
        internal static string MainForm_lblSource {
            get {
                return ResourceManager.GetString("MainForm_lblSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт источника.
        /// </summary>
        internal static string MainForm_lblSourceFont {
            get {
                return ResourceManager.GetString("MainForm_lblSourceFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Особое спасибо:.
        /// </summary>
        internal static string MainForm_lblSpecialThanks {
            get {
                return ResourceManager.GetString("MainForm_lblSpecialThanks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Язык произношения.
        /// </summary>
        internal static string MainForm_lblSpeechLanguage {
            get {
                return ResourceManager.GetString("MainForm_lblSpeechLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размеры&lt;br&gt;текстовой&lt;br&gt;вставки.
        /// </summary>
        internal static string MainForm_lblTextBackgroundSize {
            get {
                return ResourceManager.GetString("MainForm_lblTextBackgroundSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Транскрипция.
        /// </summary>
        internal static string MainForm_lblTranscription {
            get {
                return ResourceManager.GetString("MainForm_lblTranscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт транскрипции.
        /// </summary>
        internal static string MainForm_lblTranscriptionFont {
            get {
                return ResourceManager.GetString("MainForm_lblTranscriptionFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт перевода.
        /// </summary>
        internal static string MainForm_lblTranslationFont {
            get {
                return ResourceManager.GetString("MainForm_lblTranslationFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Область перевода.
        /// </summary>
        internal static string MainForm_lblTranslationLine {
            get {
                return ResourceManager.GetString("MainForm_lblTranslationLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переводы.
        /// </summary>
        internal static string MainForm_lblTranslations {
            get {
                return ResourceManager.GetString("MainForm_lblTranslations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вертикальный отступ от края экрана.
        /// </summary>
        internal static string MainForm_lblVerticalScreenMargin {
            get {
                return ResourceManager.GetString("MainForm_lblVerticalScreenMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Слово.
        /// </summary>
        internal static string MainForm_lblWord {
            get {
                return ResourceManager.GetString("MainForm_lblWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт слова.
        /// </summary>
        internal static string MainForm_lblWordFont {
            get {
                return ResourceManager.GetString("MainForm_lblWordFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форма.
        /// </summary>
        internal static string MainForm_lblWordForm {
            get {
                return ResourceManager.GetString("MainForm_lblWordForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт формы слова.
        /// </summary>
        internal static string MainForm_lblWordFormFont {
            get {
                return ResourceManager.GetString("MainForm_lblWordFormFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порядок слов в напоминании.
        /// </summary>
        internal static string MainForm_lblWordsSequence {
            get {
                return ResourceManager.GetString("MainForm_lblWordsSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прилагательное.
        /// </summary>
        internal static string MainForm_radAdjective {
            get {
                return ResourceManager.GetString("MainForm_radAdjective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наречие.
        /// </summary>
        internal static string MainForm_radAdverb {
            get {
                return ResourceManager.GetString("MainForm_radAdverb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идиома.
        /// </summary>
        internal static string MainForm_radIdiom {
            get {
                return ResourceManager.GetString("MainForm_radIdiom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Существительное.
        /// </summary>
        internal static string MainForm_radNoun {
            get {
                return ResourceManager.GetString("MainForm_radNoun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Случайный порядок.
        /// </summary>
        internal static string MainForm_radOrderRandom {
            get {
                return ResourceManager.GetString("MainForm_radOrderRandom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порядок как в таблице.
        /// </summary>
        internal static string MainForm_radOrderTable {
            get {
                return ResourceManager.GetString("MainForm_radOrderTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Другое.
        /// </summary>
        internal static string MainForm_radOther {
            get {
                return ResourceManager.GetString("MainForm_radOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Глагол.
        /// </summary>
        internal static string MainForm_radVerb {
            get {
                return ResourceManager.GetString("MainForm_radVerb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выучено: {0}.
        /// </summary>
        internal static string MainForm_statusLabelLearned {
            get {
                return ResourceManager.GetString("MainForm_statusLabelLearned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Следующее слово: {0}.
        /// </summary>
        internal static string MainForm_statusLabelNextWord {
            get {
                return ResourceManager.GetString("MainForm_statusLabelNextWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Осталось времени: {0} milisec..
        /// </summary>
        internal static string MainForm_statusLabelTimerLeft {
            get {
                return ResourceManager.GetString("MainForm_statusLabelTimerLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всего слов: {0}.
        /// </summary>
        internal static string MainForm_statusLabelWordsCount {
            get {
                return ResourceManager.GetString("MainForm_statusLabelWordsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие настройки.
        /// </summary>
        internal static string MainForm_tabGeneralSettings {
            get {
                return ResourceManager.GetString("MainForm_tabGeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Помощь.
        /// </summary>
        internal static string MainForm_tabHelp {
            get {
                return ResourceManager.GetString("MainForm_tabHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки.
        /// </summary>
        internal static string MainForm_tabPreferences {
            get {
                return ResourceManager.GetString("MainForm_tabPreferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Напоминания.
        /// </summary>
        internal static string MainForm_tabReminderSettings {
            get {
                return ResourceManager.GetString("MainForm_tabReminderSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование словарей.
        /// </summary>
        internal static string MainForm_tabWordsEditing {
            get {
                return ResourceManager.GetString("MainForm_tabWordsEditing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переводы.
        /// </summary>
        internal static string MainForm_tblTranslations {
            get {
                return ResourceManager.GetString("MainForm_tblTranslations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Слова.
        /// </summary>
        internal static string MainForm_tblWords {
            get {
                return ResourceManager.GetString("MainForm_tblWords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтверждение.
        /// </summary>
        internal static string MBC_CONFIRM {
            get {
                return ResourceManager.GetString("MBC_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Готово.
        /// </summary>
        internal static string MBC_DONE {
            get {
                return ResourceManager.GetString("MBC_DONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string MBC_ERROR {
            get {
                return ResourceManager.GetString("MBC_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уже выучили все слова!.
        /// </summary>
        internal static string MBT_ALL_WORDS_LEARNED {
            get {
                return ResourceManager.GetString("MBT_ALL_WORDS_LEARNED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно создать файл базы данных.
        /// </summary>
        internal static string MBT_CANT_CREATE_DB {
            get {
                return ResourceManager.GetString("MBT_CANT_CREATE_DB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно записать данные в реестр..
        /// </summary>
        internal static string MBT_CANT_WRITE_REGISTRY {
            get {
                return ResourceManager.GetString("MBT_CANT_WRITE_REGISTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить ВСЕ слова из базы данных?.
        /// </summary>
        internal static string MBT_CONFIRM_DELETE_ALL_WORDS {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_DELETE_ALL_WORDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить базу данных со всеми словами?.
        /// </summary>
        internal static string MBT_CONFIRM_DELETE_DB {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_DELETE_DB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите сбросить параметры отображения к значениям по-умолчанию?.
        /// </summary>
        internal static string MBT_CONFIRM_RESET_DISPPARAMS {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_RESET_DISPPARAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить слово &quot;{0}&quot;?.
        /// </summary>
        internal static string MBT_CONFIRM_WORD_DELETION {
            get {
                return ResourceManager.GetString("MBT_CONFIRM_WORD_DELETION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на База данных: &quot;{0}&quot;.
        ///Ошибка: {1}.
        /// </summary>
        internal static string MBT_DATABASE_ERROR {
            get {
                return ResourceManager.GetString("MBT_DATABASE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указанный файл базы данных уже существует.
        /// </summary>
        internal static string MBT_DB_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("MBT_DB_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на База данных, возможно, повреждена..
        /// </summary>
        internal static string MBT_DB_CORRUPTED {
            get {
                return ResourceManager.GetString("MBT_DB_CORRUPTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное имя файла базы данных.
        /// </summary>
        internal static string MBT_DB_FILENAME_INVALID {
            get {
                return ResourceManager.GetString("MBT_DB_FILENAME_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указанный файл базы данных не существует или повреждён..
        /// </summary>
        internal static string MBT_DB_NOT_EXISTS_OR_CORRUPTED {
            get {
                return ResourceManager.GetString("MBT_DB_NOT_EXISTS_OR_CORRUPTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не установлен список дат (задался ли вопрос о каталоге данных до запуска чего-либо?).
        /// </summary>
        internal static string MBT_LOADING_ERROR {
            get {
                return ResourceManager.GetString("MBT_LOADING_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не установлен каталог для базы данных.
        /// </summary>
        internal static string MBT_NOT_DATA_DIR {
            get {
                return ResourceManager.GetString("MBT_NOT_DATA_DIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите каталог, для данных:.
        /// </summary>
        internal static string MBT_SELECT_DATA_DIR {
            get {
                return ResourceManager.GetString("MBT_SELECT_DATA_DIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не установлеы переводы слова..
        /// </summary>
        internal static string MBT_TRANSLATIONS_NOT_SET {
            get {
                return ResourceManager.GetString("MBT_TRANSLATIONS_NOT_SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указанное слово уже существует в базе данных.
        /// </summary>
        internal static string MBT_WORD_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("MBT_WORD_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестная ошибка при добавлении слова в базу данных..
        /// </summary>
        internal static string MBT_WORD_INSERTION_UNK_ERROR {
            get {
                return ResourceManager.GetString("MBT_WORD_INSERTION_UNK_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не указано слово..
        /// </summary>
        internal static string MBT_WORD_NOT_SET {
            get {
                return ResourceManager.GetString("MBT_WORD_NOT_SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестная ошибка при изменении слова в базе данных..
        /// </summary>
        internal static string MBT_WORD_UPDATING_UNK_ERROR {
            get {
                return ResourceManager.GetString("MBT_WORD_UPDATING_UNK_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать словарь переводов для этого словаря?.
        /// </summary>
        internal static string MIRROR_DICTIONARY_CREATION {
            get {
                return ResourceManager.GetString("MIRROR_DICTIONARY_CREATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый перевод.
        /// </summary>
        internal static string NEW_TRANSLATION_TEXT {
            get {
                return ResourceManager.GetString("NEW_TRANSLATION_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый словарь.
        /// </summary>
        internal static string NewDictionaryForm {
            get {
                return ResourceManager.GetString("NewDictionaryForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        internal static string NewDictionaryForm_btnCancel {
            get {
                return ResourceManager.GetString("NewDictionaryForm_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать.
        /// </summary>
        internal static string NewDictionaryForm_btnCreate {
            get {
                return ResourceManager.GetString("NewDictionaryForm_btnCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры словаря.
        /// </summary>
        internal static string NewDictionaryForm_grpDictionaryParameters {
            get {
                return ResourceManager.GetString("NewDictionaryForm_grpDictionaryParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя словаря.
        /// </summary>
        internal static string NewDictionaryForm_lblDictionaryName {
            get {
                return ResourceManager.GetString("NewDictionaryForm_lblDictionaryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить слово.
        /// </summary>
        internal static string NewWordForm {
            get {
                return ResourceManager.GetString("NewWordForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация о слове.
        /// </summary>
        internal static string NewWordForm_boxWordInfo {
            get {
                return ResourceManager.GetString("NewWordForm_boxWordInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить в базу данных.
        /// </summary>
        internal static string NewWordForm_btnAddToDatabase {
            get {
                return ResourceManager.GetString("NewWordForm_btnAddToDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить перевод.
        /// </summary>
        internal static string NewWordForm_btnAddTranslation {
            get {
                return ResourceManager.GetString("NewWordForm_btnAddTranslation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить.
        /// </summary>
        internal static string NewWordForm_btnClearText {
            get {
                return ResourceManager.GetString("NewWordForm_btnClearText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить.
        /// </summary>
        internal static string NewWordForm_btnClearWordInfo {
            get {
                return ResourceManager.GetString("NewWordForm_btnClearWordInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разобрать.
        /// </summary>
        internal static string NewWordForm_btnParse {
            get {
                return ResourceManager.GetString("NewWordForm_btnParse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить перевод.
        /// </summary>
        internal static string NewWordForm_btnRemoveTranslation {
            get {
                return ResourceManager.GetString("NewWordForm_btnRemoveTranslation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вырезать / Копировать.
        /// </summary>
        internal static string NewWordForm_grpCutCopy {
            get {
                return ResourceManager.GetString("NewWordForm_grpCutCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контекст.
        /// </summary>
        internal static string NewWordForm_lblContext {
            get {
                return ResourceManager.GetString("NewWordForm_lblContext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В следующий словарь.
        /// </summary>
        internal static string NewWordForm_lblDestDictionary {
            get {
                return ResourceManager.GetString("NewWordForm_lblDestDictionary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Источник.
        /// </summary>
        internal static string NewWordForm_lblSource {
            get {
                return ResourceManager.GetString("NewWordForm_lblSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Транскрипция.
        /// </summary>
        internal static string NewWordForm_lblTranscription {
            get {
                return ResourceManager.GetString("NewWordForm_lblTranscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переводы.
        /// </summary>
        internal static string NewWordForm_lblTranslations {
            get {
                return ResourceManager.GetString("NewWordForm_lblTranslations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Слово.
        /// </summary>
        internal static string NewWordForm_lblWord {
            get {
                return ResourceManager.GetString("NewWordForm_lblWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форма.
        /// </summary>
        internal static string NewWordForm_lblWordForm {
            get {
                return ResourceManager.GetString("NewWordForm_lblWordForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прилагательное.
        /// </summary>
        internal static string NewWordForm_radAdjective {
            get {
                return ResourceManager.GetString("NewWordForm_radAdjective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наречие.
        /// </summary>
        internal static string NewWordForm_radAdverb {
            get {
                return ResourceManager.GetString("NewWordForm_radAdverb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идиома.
        /// </summary>
        internal static string NewWordForm_radIdiom {
            get {
                return ResourceManager.GetString("NewWordForm_radIdiom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Существительное.
        /// </summary>
        internal static string NewWordForm_radNoun {
            get {
                return ResourceManager.GetString("NewWordForm_radNoun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Другое.
        /// </summary>
        internal static string NewWordForm_radOther {
            get {
                return ResourceManager.GetString("NewWordForm_radOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Глагол.
        /// </summary>
        internal static string NewWordForm_radVerb {
            get {
                return ResourceManager.GetString("NewWordForm_radVerb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переводы.
        /// </summary>
        internal static string NewWordForm_tblTranslations {
            get {
                return ResourceManager.GetString("NewWordForm_tblTranslations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Существительное.
        /// </summary>
        internal static string NOUN {
            get {
                return ResourceManager.GetString("NOUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В данный момент программа уже запущена, запустить второй экземпляр невозможно.
        /// </summary>
        internal static string PROGRAM_ALREADY_RUNNING {
            get {
                return ResourceManager.GetString("PROGRAM_ALREADY_RUNNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет слов, которые можно показать (а надо ли вам их показывать?:)).
        /// </summary>
        internal static string STATUS_NO_WORDS_TO_SHOW {
            get {
                return ResourceManager.GetString("STATUS_NO_WORDS_TO_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изучение слов..
        /// </summary>
        internal static string TRAY_STATUS_TEXT {
            get {
                return ResourceManager.GetString("TRAY_STATUS_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестный форма.
        /// </summary>
        internal static string UNKNOWN_FORM {
            get {
                return ResourceManager.GetString("UNKNOWN_FORM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Глагол.
        /// </summary>
        internal static string VERB {
            get {
                return ResourceManager.GetString("VERB", resourceCulture);
            }
        }
    }
}
