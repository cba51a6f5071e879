/*
 * Keeps the vocabulary words of one dictionary in a Jet .mdb file reached through OleDb, using one
 * connection per instance. OpenDatabase must succeed before any query. Every public method except
 * CloseDatabase first clears LastErrorDescription and catches its own exceptions, putting the
 * exception message there. Words travel as CWord objects: SerializeTranslations flattens the
 * translations into one '|'-joined column on write, and DeserializeWord splits them back on read.
 * MirrorDictionary opens a second instance on another file and copies every word into it with the
 * word and its first translation swapped.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace MemorizeIt
{
    public class CWordsDatabase
    {
        /// <summary>
        /// GetListOfLastSources stops collecting once it holds this many distinct sources.
        /// </summary>
        const int NUMBER_OF_LAST_SOURCES = 100;//количество запоминаемых последних источников
        /// <summary>
        /// All translations share one text column, joined by this separator. A '|' inside a
        /// translation is turned into TRANS_SEPARATOR_FIX before joining, so "a|b" is stored as
        /// "aIb" and reads back as one translation, not two.
        /// </summary>
        const char TRANS_SEPARATOR = '|';
        const char TRANS_SEPARATOR_FIX = 'I';

        /// <summary>
        /// Null until OpenDatabase runs and again after a successful CloseDatabase; every query
        /// method runs its command on this connection.
        /// </summary>
        private OleDbConnection dbConnection;

        //===========================================================================================================
        public bool OpenDatabase(string sDatabaseName)
        {
            LastErrorDescription = "";

            try
            {
                // Opens the Jet 4.0 OLE DB provider on the given file path. An earlier connection
                // is not closed here, which is why LoadDictionary calls CloseDatabase before
                // calling this.
                string strConnection = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;OLE DB Services=-4;Data Source={0};User Id=admin;Password=;", sDatabaseName);
                dbConnection = new OleDbConnection(strConnection);

                // If Open throws, the catch returns false with the provider's message, and
                // dbConnection still holds the unopened connection object.
                dbConnection.Open();

                return true;
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Can be called more than once: a second call returns at the null check, and
        /// MirrorDictionary relies on that when it closes in both the try and the finally. Errors
        /// from Close are ignored, and in that case dbConnection is not cleared.
        /// </summary>
        public void CloseDatabase()
        {
            if (dbConnection == null)
                return;

            try
            {
                dbConnection.Close();
                dbConnection = null;
            }
            catch
            {
            }
        }

        //============ Additional Functions ==========================

        private string SerializeTranslations(CWord word)
        {
            //serialise 
            string result = "";
            // A null Translations list gives "". The separator goes only between items, so
            // ["a","b","c"] becomes "a|b|c" and a single item gets no separator at all.
            if (word.Translations != null)
            {
                for (int i = 0; i < word.Translations.Count; i++)
                {
                    if (i > 0)
                        result += TRANS_SEPARATOR;
                    result += word.Translations[i].Replace(TRANS_SEPARATOR, TRANS_SEPARATOR_FIX);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies this dictionary into Databases/&lt;name&gt;.mdb under the application path,
        /// turning each entry around. This instance must already be open, because the words are
        /// read through its own connection.
        /// </summary>
        public bool MirrorDictionary(string sDestinationDictionary)
        {
            LastErrorDescription = "";

            CWordsDatabase destinationDictionaryDatabase = new CWordsDatabase();
            try
            {
                if (!destinationDictionaryDatabase.OpenDatabase(CGeneralFunctions.GetAppPath() + "Databases/" + sDestinationDictionary + ".mdb"))
                {
                    LastErrorDescription = destinationDictionaryDatabase.LastErrorDescription;
                    return false;
                }
                // These CWord objects are fresh copies read from the database. Changing them below
                // does not alter the source rows.
                ArrayList allWords = SelectAllWords();                
                for (int iLoop = 0; iLoop < allWords.Count; iLoop++)
                {
                    CWord wordToMirror = (CWord)allWords[iLoop];
                    
                    // Index 0 always exists for a word read by DeserializeWord, because splitting
                    // any string gives at least one element. A NULL translations column therefore
                    // yields "" here.
                    string sFirstTranslation = wordToMirror.Translations[0];
                    
                    // Worked example: word "dog" with translations ["Hund","Köter"] is written as
                    // word "Hund" with the single translation ["dog"] and an empty transcription.
                    // The form, status, counters, source and date are carried over unchanged.
                    wordToMirror.Translations.Clear();
                    wordToMirror.Translations.Add(wordToMirror.Word);

                    wordToMirror.Transcription = string.Empty;
                    wordToMirror.Word = sFirstTranslation;

                    // Only UnknownError stops the copy. WordAlreadyExists skips that word and the
                    // loop goes on. Words inserted before an abort stay in the destination.
                    if (destinationDictionaryDatabase.InsertWord(wordToMirror) == InsertWordErrors.UnknownError)
                    {
                        LastErrorDescription = destinationDictionaryDatabase.LastErrorDescription;
                        return false;
                    }
                }

                destinationDictionaryDatabase.CloseDatabase();
                return true;
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return false;
            }
            finally
            {
                destinationDictionaryDatabase.CloseDatabase();
            }
        }
        
        //============ Insert ========================================
        public InsertWordErrors InsertWord(CWord word)
        {
            LastErrorDescription = "";

            try
            {
                // The duplicate check is on the pair of word and form, so "run" as "n" and "run"
                // as "v" can both exist, while a second "run"/"n" returns WordAlreadyExists
                // without inserting.
                string sqlCommand = "SELECT COUNT(id) FROM words WHERE word = @Word AND form = @Form;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                comm.Parameters.Add("@Word", OleDbType.Char).Value = word.Word;
                comm.Parameters.Add("@Form", OleDbType.Char).Value = word.WordForm;
                // COUNT yields an Int32 from Jet, so the unboxing cast matches. Any other failure
                // here ends in the catch as UnknownError.
                int check = (int)comm.ExecuteScalar();

                if (check > 0)
                {
                    return InsertWordErrors.WordAlreadyExists;
                }

                sqlCommand =  "INSERT INTO words (`word`, `form`, `translations`, `transcription`, `status`, `times_shown`, `context`, `source`, `date_added`) ";
                sqlCommand += " VALUES (@Word, @Form, @Translations, @Transcription, @Status, @Times_shown, @Context, @Source, @Date_added);";
                // The same command object is reused. OleDb with Jet binds parameters by the order
                // they were added, not by name, so the @Word and @Form added for the SELECT
                // already line up with the first two VALUES. The rest must be added in exactly the
                // column order below.
                comm.CommandText = sqlCommand;

                comm.Parameters.Add("@Translations", OleDbType.VarChar).Value = SerializeTranslations(word);
                comm.Parameters.Add("@Transcription", OleDbType.Char).Value = word.Transcription;
                comm.Parameters.Add("@Status", OleDbType.Integer).Value = word.Status;
                comm.Parameters.Add("@Times_shown", OleDbType.Integer).Value = word.TimesShown;
                comm.Parameters.Add("@Context", OleDbType.Char).Value = word.Context;
                comm.Parameters.Add("@Source", OleDbType.Char).Value = word.Source;
                comm.Parameters.Add("@Date_added", OleDbType.Date).Value = word.DateAdded;

                // Exactly one affected row means the insert happened. SELECT @@Identity on the
                // same connection then returns the new autonumber, which is written back into
                // word.ID so the caller can use it as the table row's primary key.
                if (comm.ExecuteNonQuery() == 1)
                {
                    comm.CommandText = "SELECT @@Identity";
                    word.ID = (int)comm.ExecuteScalar();
                    return InsertWordErrors.Success;
                }
                else
                {
                    return InsertWordErrors.UnknownError;
                }
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return InsertWordErrors.UnknownError;
            }
        }

        //============ Delete ========================================

		public bool RemoveWord(int wordID)
        {
            LastErrorDescription = "";

            try
            {
                // Returns false both when no row has this id and when the command throws. Only the
                // second case leaves a message in LastErrorDescription.
                string sqlCommand = "DELETE FROM words WHERE `id` = @ID;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                comm.Parameters.Add("@ID", OleDbType.Integer).Value = wordID;

                if (comm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return false;
            }
        }
    
        /// <summary>
        /// Same as the id overload, but it reads the id from word.ID, so the word must carry the ID
        /// it was stored with, as set by InsertWord or DeserializeWord.
        /// </summary>
        public bool RemoveWord(CWord word)
        {
            LastErrorDescription = "";

            try
            {
                string sqlCommand = "DELETE FROM words WHERE `id` = @ID;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                comm.Parameters.Add("@ID", OleDbType.Integer).Value = word.ID;

                if (comm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return false;
            }
        }

        public bool RemoveAllWords()
        {
            LastErrorDescription = "";

            try
            {
                string sqlCommand = "DELETE FROM words;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                // ExecuteNonQuery returns the number of deleted rows, so an already empty table
                // gives 0 and still counts as success.
                if (comm.ExecuteNonQuery() >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return false;
            }
        }

        //============ Update ========================================
        public UpdateWordErrors UpdateWord(CWord word)
        {
            LastErrorDescription = "";

            try
            {
                // Rewrites every column of the row from the CWord. Because parameters bind by
                // position, @ID is added last to match the WHERE placeholder that comes after the
                // nine SET values.
                string sqlCommand = "UPDATE words SET `word` = @Word, `form` = @Form, `translations` = @Translations, `transcription` = @Transcription, `status` = @Status, `times_shown` = @Times_shown, `context` = @Context, `source` = @Source, `date_added` = @Date_added WHERE `id` = @ID;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                comm.Parameters.Add("@Word", OleDbType.Char).Value = word.Word;
                comm.Parameters.Add("@Form", OleDbType.Char).Value = word.WordForm;
                comm.Parameters.Add("@Translations", OleDbType.VarChar).Value = SerializeTranslations(word);
                comm.Parameters.Add("@Transcription", OleDbType.Char).Value = word.Transcription;
                comm.Parameters.Add("@Status", OleDbType.Integer).Value = word.Status;
                comm.Parameters.Add("@Times_shown", OleDbType.Integer).Value = word.TimesShown;
                comm.Parameters.Add("@Context", OleDbType.Char).Value = word.Context;
                comm.Parameters.Add("@Source", OleDbType.Char).Value = word.Source;
                comm.Parameters.Add("@Date_added", OleDbType.Date).Value = word.DateAdded;
                comm.Parameters.Add("@ID", OleDbType.Integer).Value = word.ID;

                // An ID that matches no row affects 0 rows and returns FailedToUpdate with
                // LastErrorDescription still empty.
                if (comm.ExecuteNonQuery() == 1)
                {
                    return UpdateWordErrors.Success;
                }
                else
                {
                    return UpdateWordErrors.FailedToUpdate;
                }
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return UpdateWordErrors.FailedToUpdate;
            }
        }

        //============ Select ========================================
        
        private CWord DeserializeWord(OleDbDataReader oneRow)
        {
            // Returns null and records the message if any column cast fails. SelectAllWords skips
            // such rows; SelectWord passes the null on.
            LastErrorDescription = "";
            try
            {
                CWord word = new CWord();

                // The text columns context, source, transcription, word and form may be NULL and
                // then keep CWord's defaults. date_added, id, status and times_shown are cast
                // directly, so a NULL in any of them throws and ends in the catch.
                if (oneRow["context"] != DBNull.Value)
                    word.Context = (string)oneRow["context"];
                if (oneRow["source"] != DBNull.Value)
                    word.Source = (string)oneRow["source"];
                word.DateAdded = (DateTime)oneRow["date_added"];
                word.ID = (int)oneRow["id"];
                // The column is unboxed as int and then narrowed to byte before the enum cast,
                // keeping only the low 8 bits.
                word.Status = (WordStatuses)((byte)(int)oneRow["status"]);
                word.TimesShown = (int)oneRow["times_shown"];
                if (oneRow["transcription"] != DBNull.Value)
                    word.Transcription = (string)oneRow["transcription"];
                if (oneRow["word"] != DBNull.Value)
                    word.Word = (string)oneRow["word"];
                if (oneRow["form"] != DBNull.Value)
                    word.WordForm = (string)oneRow["form"];

                //  deserialise vector translations
                word.Translations = null;
                string strTransHere = "";
                if (oneRow["translations"] != DBNull.Value)
                    strTransHere = (string)oneRow["translations"];
                string[] arStr;
                // Split always returns at least one element, so the Length test always passes and
                // Translations is never left null. A NULL or empty column gives [""], and "a|b"
                // gives ["a","b"].
                arStr = strTransHere.Split(TRANS_SEPARATOR);
                if (arStr.Length > 0)
                {
                    StringCollection arTrans = new StringCollection();
                    for (int i = 0; i < arStr.Length; i++)
                    {
                        arTrans.Add(arStr[i]);
                    }
                    word.Translations = arTrans;
                }
                return word;
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return null;
            }
        }

        /// <summary>
        /// If several rows match, the loop keeps the last one. No matching row returns null with
        /// LastErrorDescription empty, which lets a caller tell "not found" from a query error.
        /// </summary>
        public CWord SelectWord(int id)
        {
            LastErrorDescription = "";

            try
            {
                string sqlCommand = "SELECT * FROM words WHERE id = @ID;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                comm.Parameters.Add("@ID", OleDbType.Integer).Value = id;

                OleDbDataReader oneRow = comm.ExecuteReader();
                CWord word = null;
                while (oneRow.Read())
                {
                    word = DeserializeWord(oneRow);
                }
                oneRow.Close();
                
                return word;
                
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return null;
            }
        }

        //Гетта всех слов из строки таблицы
        public ArrayList SelectAllWords()
        {
            LastErrorDescription = "";

            try
            {
                // create a row to be returned
                ArrayList allRows = new ArrayList();

                // Rows come back ordered by the word text. Rows that DeserializeWord cannot read
                // are left out, while a failed query returns null, which FillWordsTable reports as
                // a corrupted database.
                string sqlCommand = "SELECT * FROM words ORDER BY word ASC;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                OleDbDataReader oneRow = comm.ExecuteReader();

                while (oneRow.Read())
                {
                    CWord word = DeserializeWord(oneRow);
                    if (word != null)
                        allRows.Add(word);                    
                }
                oneRow.Close();

                return allRows;
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Sets the same status on every row. It returns true even when the table is empty, because
        /// ExecuteNonQuery then returns 0.
        /// </summary>
        public bool SetStatusToAllWords(WordStatuses newStatus)
        {
            LastErrorDescription = "";

            try
            {
                string sqlCommand = "UPDATE words SET status = @Status;";

                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);
                comm.Parameters.Add("@Status", OleDbType.Integer).Value = (int)newStatus;

                if (comm.ExecuteNonQuery() >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns distinct, non-blank sources from newest to oldest by date_added. On an error it
        /// returns whatever was collected so far, never null.
        /// </summary>
        public StringCollection GetListOfLastSources()
        {
            StringCollection result = new StringCollection();
            LastErrorDescription = "";
            try
            {
                string sqlCommand = "SELECT source, date_added FROM words ORDER BY date_added DESC;";
                OleDbCommand comm = new OleDbCommand(sqlCommand, dbConnection);

                OleDbDataReader oneRow = comm.ExecuteReader();

                while (oneRow.Read())
                {
                    if (oneRow["source"] == DBNull.Value)
                        continue;
                    string source = (string)oneRow["source"];
                    // The duplicate test is exact and case-sensitive, and whitespace-only sources
                    // are skipped. Example, newest first: "Book", "  ", "Film", "Book" gives
                    // ["Book","Film"].
                    if ((result.Contains(source) == false) && (source.Trim().Length > 0))
                    {
                        result.Add(source);
                        if (result.Count >= NUMBER_OF_LAST_SOURCES)
                            break;
                    }
                }
                oneRow.Close();
                return result;
            }
            catch (Exception Ex)
            {
                LastErrorDescription = Ex.Message;
                return result;
            }
        }
        /// <summary>
        /// Public and overwritten at the start of each call, so a caller must read it right after
        /// the failing call. It can be empty after a failure that threw nothing, such as an update
        /// that matched no row.
        /// </summary>
        public string LastErrorDescription = "";
    }
}
