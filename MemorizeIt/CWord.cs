namespace MemorizeIt
{
	using System;
	using System.Collections.Specialized;
	using System.Text.RegularExpressions;

	public class CWord
	{
		// Клиентские константы:
		public const string WORDFORM_NOUN		= "n";
		public const string WORDFORM_VERB		= "v";
		public const string WORDFORM_ADJECTIVE	= "adj";
		public const string WORDFORM_ADVERB		= "adv";
		public const string WORDFORM_IDIOM		= "i";
		public const string WORDFORM_OTHER		= "unk";

		public const int MIN_LENGTH_FOR_WORD_ITEM = 1;

		// Константы для стартовой логики:
		private const int MAX_STRING_LEN = 255;
		public const int MAX_TRANSLATIONS_FOR_ONE_WORD = 8;
		private const string WORDFORM_NOUN_CONTEXT	 = "n";
		private const string WORDFORM_VERB_CONTEXT	 = "v";
		private const string WORDFORM_ADJECTIVE_CONTEXT= "adj";
		private const string WORDFORM_ADVERB_CONTEXT	 = "adv";


		// Private Members:
		private int id = -1;
		private WordStatuses status = WordStatuses.NewWord;
		private int shown;
		private string word = "";
		private StringCollection translations;
		private string context = "";
		private string transcription = "";
		private string source = "";
		private string wordForm = "";
		private DateTime dateAdded = DateTime.Now;

		// Private methods
		private void ResetFields()
		{
			id = -1;
			status = WordStatuses.NewWord;
			shown = 0;
			word = "";
			translations = null;
			context = "";
			transcription = "";
			source = "";
			wordForm = "";
			dateAdded = DateTime.Now;
		}

		// Public Properties
		public int ID {get{return id;} set {id = value;}}
		public WordStatuses Status {get{return status;} set{status = value;}}
		public int TimesShown {get{return shown;} set{shown = value;}}
		public string Word {get{return word;} set{if (value.Length > MAX_STRING_LEN) value = value.Substring(0, MAX_STRING_LEN); word = value;}}
		public string WordForm {get{return wordForm;} set{if (value == "n" || value == "v" || value == "adv" || value == "adj" || value == "i") wordForm = value; else wordForm = WORDFORM_OTHER;}}
		public StringCollection Translations {get{return translations;} set{translations = value;}}
		public DateTime DateAdded {get{return dateAdded;} set{dateAdded = value;}}
		public string Context {get{return context;} set{if (value.Length > MAX_STRING_LEN) value = value.Substring(0, MAX_STRING_LEN); context = value;}}
		public string Transcription {get{return transcription;} set{if (value.Length > MAX_STRING_LEN) value = value.Substring(0, MAX_STRING_LEN); transcription = value;}}
		public string Source {get{return source;} set{if (value.Length > MAX_STRING_LEN) value = value.Substring(0, MAX_STRING_LEN); source = value;}}

		public ParseErrors Parse(string text, DictionaryTypes type)
		{
			ResetFields();

			if (type == DictionaryTypes.Context)
			{
				// Сначала только в строковую переменную выделяем строку термина
				// и строку перевода(переводов), ищем разделитель этих строк:
				string delim = Environment.NewLine;
				string firstLine = "";
				bool hasTranslation = false;
				int firstCrLf = text.IndexOf(delim, 0);
				hasTranslation = (firstCrLf >= 0);
				if (!hasTranslation)
					firstLine = text;
				else
					firstLine = text.Substring(0, firstCrLf);

				firstLine = firstLine.Trim();
				if (firstLine.Length < 1)
					return ParseErrors.EmptyFirstLine;


				// Затем извлекаем из термина транскрипцию, форму слова и непосредственно
				// термин(слово):

				int transcriptionOpenIndex = firstLine.LastIndexOf("[");
				int transcriptionCloseIndex = firstLine.LastIndexOf("]");

				Regex rex = new Regex(" c$");  // удаляем пометку "common phrase" (COMP в Абби) англо/русск
				firstLine = rex.Replace(firstLine, "");

				string wordFormString = "";
				int lastSpaceIndex = -1;
				if (transcriptionCloseIndex > 0)
					wordFormString = firstLine.Substring(transcriptionCloseIndex + 1).Trim();
				else
				{
					lastSpaceIndex = firstLine.LastIndexOf(" ");
					if (lastSpaceIndex > 0)
						wordFormString = firstLine.Substring(lastSpaceIndex + 1).Trim();
				}

				WordForm = wordFormString;
				if (transcriptionOpenIndex < 0 && transcriptionCloseIndex < 0)
				{
					if (WordForm == "i" || WordForm == WORDFORM_OTHER) // (для идиом в правой колонке Abby нет транскрипций)
						Word = firstLine;
					else
						Word = firstLine.Substring(0, lastSpaceIndex);
				}
				else if (transcriptionOpenIndex > 0 && transcriptionCloseIndex > transcriptionOpenIndex)
				{
					Word = firstLine.Substring(0, transcriptionOpenIndex);
					transcription = firstLine.Substring(transcriptionOpenIndex + 1, transcriptionCloseIndex - transcriptionOpenIndex - 1);
				}
				else
					return ParseErrors.BadTranscriptionSyntax;

				Word = Word.Trim();

				if (!hasTranslation)
					return ParseErrors.NoTranslations;
				else
				{
					// Разделяем одну строку перевода (переводов) на несколько строк, отдельно для каждого перевода,
					// удаляем нумерацию пунктов перевода:

					// Перевод может отсутствовать!
					try
					{
						// в стартовом варианте перевод отдельно и транскрипция отдельно в результ.строке
						string translationString = text.Substring(firstCrLf+delim.Length);

						if (translationString.Length < 1)
							return ParseErrors.NoTranslations;

						rex = new Regex(delim);

						Translations = new StringCollection();

						foreach (string eachTranslation in rex.Split(translationString))
						{
							string translation = eachTranslation.Trim();

							if (translation.Length >= 1)
							{
								// В случае, если перевод-то начинается не с новой строки, а прямо в конце предыдущей,
								// то ничего не делаем, когда получаем строку отдельного перевода, т.к. она должна начинаться с "(".
								// (в противном случае - будет просто новый перевод, т.к. начинается не с "("):
								bool thisTransBelongsToPrevTrans = (translation.Substring(0, 1) == "(");

								// Удаляем нумерацию пунктов перевода (в англо/русском перевод каждого слова начинается с "N. ")
								Regex findNumbering = new Regex("^[0-9]+?[ .]+");
								translation = findNumbering.Replace(translation, "");

								if (thisTransBelongsToPrevTrans)
								{
									if (Translations.Count > 0)
										Translations[Translations.Count - 1] += " " + translation; 
								}
								else
									Translations.Add(translation);
							}
						}

						return ParseErrors.ParsedSuccessfully;
					}
					catch
					{
						translations = null;
						return ParseErrors.NoTranslations;
					}

				}
			}
			else
				return ParseErrors.UnknownDictionaryType;
		}

		public string WrapTranscription()
		{
			if (Transcription.Length > 0)
				return "[" + Transcription + "]";
			else
				return "";
		}

		public string NumberedTranslation(string translation, int number)
		{
			return (number + ". " + translation);
		}

		public string Print()  // для отладки
		{
			string res = Word;
			res += " [" + Transcription + "]\r\n";
			return res;
		}
	}
}
