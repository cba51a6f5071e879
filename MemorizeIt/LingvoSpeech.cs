/*
 * Builds, saves, loads and uses an index of word pronunciations stored in a dictionary file.
 * IndexSpeechDatabaseAndSaveIt scans the dictionary's word records into a Hashtable of audio
 * positions and lengths, records where the Ogg data begins, and writes the result with
 * BinaryFormatter through SaveIndexedDatabase. LoadIndexedDatabase reads that file back into
 * speechDatabase, admitting only the types SpeechDatabaseBinder allows. PronounceWord normalizes a
 * word, looks it up, and hands the dictionary path, Ogg base, position and length to the native
 * PronounceWord in LSE.dll; it returns false until a database is loaded.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;


namespace MemorizeIt
{
    [Serializable()]
    public class LingvoSpeechDatabase
    {
        public string lingvoDictFilename;
        /// <summary>
        /// Set by the indexer to the byte offset of the first Ogg marker found, narrowed from 64 to
        /// 32 bits; zero is never stored because indexing fails in that case.
        /// </summary>
        public UInt32 oggBase;              // starting of .ogg file

        /// <summary>
        /// Maps each word, as read from the dictionary and with its last four characters cut off,
        /// to a SpeechDataInfo.
        /// </summary>
        public Hashtable words;
    };

    [Serializable()]
    public class SpeechDataInfo      
    {
        public SpeechDataInfo(UInt32 pos, UInt32 len)
        {
            pcmPosition = pos;
            pcmLen = len;
        }
        /// <summary>
        /// Both values are copied unchanged from the dictionary record and passed unchanged to the
        /// native call.
        /// </summary>
        public UInt32 pcmPosition;
        public UInt32 pcmLen;
    }

    // only the types an indexed speech database is made of may be read back
    sealed class SpeechDatabaseBinder : SerializationBinder
    {
        /// <summary>
        /// Only the type's full name is compared and the assembly name is ignored; the exception
        /// aborts Deserialize, which LoadIndexedDatabase reports as false.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type[] allowedTypes = { typeof(LingvoSpeechDatabase), typeof(SpeechDataInfo), typeof(Hashtable) };
            foreach (Type allowedType in allowedTypes)
            {
                if (allowedType.FullName == typeName)
                    return allowedType;
            }
            throw new SerializationException("Unexpected type in speech database: " + typeName);
        }
    }

    public class LingvoSpeech
    {
        public LingvoSpeechDatabase speechDatabase;
        [DllImport("LSE.dll", EntryPoint = "PronounceWord")]
        static extern int PronounceWord(string pszDictFilename, UInt32 dwOggBase, UInt32 dwWordPCMPos, UInt32 dwWordPCMLen);

        //-------------------------------------------
        public LingvoSpeech()
        {
            speechDatabase = null;
        }

        //-------------------------------------------
        public bool WordPronunciationExists(string wordToCheck)
        {
            // Requires a loaded database, since speechDatabase and its words table are
            // dereferenced without a check.
            return speechDatabase.words.ContainsKey(NormalizeWord(wordToCheck));
        }

        //-------------------------------------------
        public static string NormalizeWord(string aWord)
        {
            // trim spaces
            aWord = aWord.Trim();
            // ToLower uses the current culture, so the same word can normalize differently under
            // different cultures; for example "  Hello! " becomes "hello".
            aWord = aWord.ToLower();
            // remove ! and ?
            aWord = aWord.Replace("!", "");
            aWord = aWord.Replace("?", "");

            return aWord;
        }

        //-------------------------------------------
        public bool PronounceWord(string wordToPronounce)
        {
            if (speechDatabase != null)
            {
                wordToPronounce = NormalizeWord(wordToPronounce);

                if (!WordPronunciationExists(wordToPronounce))
                    return false;

                SpeechDataInfo speechData = (SpeechDataInfo)speechDatabase.words[wordToPronounce];
                int res = PronounceWord(speechDatabase.lingvoDictFilename, speechDatabase.oggBase, speechData.pcmPosition, speechData.pcmLen);
                // The native result is treated as a flag, so any nonzero value counts as success.
                return res != 0;
            }

            return false;
        }

        //-------------------------------------------
        public bool LoadIndexedDatabase(string indexedDatabaseFilename)
        {            
            FileStream fs = null;
            try
            {
                fs = new FileStream(indexedDatabaseFilename, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new SpeechDatabaseBinder();
                // speechDatabase is assigned only after deserialization and the cast both succeed,
                // so a failed load leaves the previous database in place.
                speechDatabase = (LingvoSpeechDatabase)formatter.Deserialize(fs);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        //-------------------------------------------
        public static bool SaveIndexedDatabase(string dbFilename, LingvoSpeechDatabase db)
        {
            BinaryFormatter serializer = null;
            FileStream fs = null;
            try
            {
                serializer = new BinaryFormatter();
                // FileMode.Create overwrites an existing index file.
                fs = new FileStream(dbFilename, FileMode.Create, FileAccess.Write, FileShare.None);
                serializer.Serialize(fs, db);
                fs.Close();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        //-------------------------------------------
        public static IndexingErrors IndexSpeechDatabaseAndSaveIt(string dictFilename, string indexedDbFilename)
        {
            LingvoSpeechDatabase db = null;             // the output object
            Hashtable ht = null;

            if (!File.Exists(dictFilename))
                return IndexingErrors.FileNotFound;

            // Opened outside the try, so a failure to open propagates to the caller instead of
            // becoming UnknownError; every later return inside the try still closes the file
            // through finally.
            FileStream fs = File.Open(dictFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                // Being at least 1,000,000 bytes long also guarantees the 256-byte header read
                // below is complete.
                if (fs.Length < 1000000)
                    return IndexingErrors.BadFileSize;

                BinaryReader br = new BinaryReader(fs);
                byte[] abDictHeader = br.ReadBytes(256);

                // check the file header
                UInt32 magicBytes = BitConverter.ToUInt32(abDictHeader, 0);
                if(magicBytes != 0x0039004C)
                    return IndexingErrors.BadMagicBytes;

                // find and skip the resources
                int iHeaderIndx = 0;
                bool bNextWordStructFound = false;
                // The bound of 246 keeps the probe at offset +10 inside the 256-byte header.
                while (iHeaderIndx < (abDictHeader.Length - 10))
                {
                    if (
                        (abDictHeader[iHeaderIndx] == 255) &&
                        (abDictHeader[iHeaderIndx + 5] == 255) &&
                        (abDictHeader[iHeaderIndx + 9] == 0) &&
                        (abDictHeader[iHeaderIndx + 10] != 0)
                        )
                    {
                        // Moves to the nonzero byte that ended the match; a pattern found at index
                        // 20 makes reading start at byte 30.
                        iHeaderIndx += 10;
                        bNextWordStructFound = true;
                        break;
                    }
                    iHeaderIndx++;
                }

                if (!bNextWordStructFound)
                    return IndexingErrors.UnknownStructure;

                br.BaseStream.Position = iHeaderIndx;
                db = new LingvoSpeechDatabase();
                ht = new Hashtable();
                UInt64 oggBase = 0;
                // Records are scanned only within the first 5 MiB (5,242,880 bytes); if no Ogg
                // marker appears by then, oggBase stays 0 and the file is rejected below.
                while (br.BaseStream.Position < (5 * 1024 * 1024))
                {
                    string currentWord = "";
                    UInt16 a = br.ReadUInt16();
                    // Characters are read as 16-bit units until the value 0x0D ends the word.
                    while (a != 0x0D)
                    {
                        currentWord += (char)a;
                        a = br.ReadUInt16();
                    }

                    if (currentWord.Length == 0)
                        return IndexingErrors.UnknownStructure;


                    UInt16 fixedBytes = br.ReadUInt16();
                    if (fixedBytes != 0x0a)
                        return IndexingErrors.UnknownStructure;

                    byte fixedByte = br.ReadByte();
                    if (fixedByte != 0xff)
                        return IndexingErrors.UnknownStructure;

                    UInt32 pcmPos = br.ReadUInt32();

                    br.ReadByte();                  // 0xff

                    UInt32 pcmLen = br.ReadUInt32();

                    UInt32 oggCheck = br.ReadUInt32();
                    if (oggCheck == 0x5367674f)     // OggS
                    {
                        // The marker has already been consumed, so stepping back four bytes gives
                        // its starting offset.
                        oggBase = (UInt64)br.BaseStream.Position - 4;
                        break;
                    }

                    // The four bytes were only peeked, so rewinding makes them the first character
                    // of the next word.
                    br.BaseStream.Position -= 4;

                    // A word shorter than four characters makes Substring throw, and a repeated
                    // word makes Add throw; both end in UnknownError.
                    currentWord = currentWord.Substring(0, currentWord.Length - 4);
                    ht.Add(currentWord, new SpeechDataInfo(pcmPos, pcmLen));
                }

                if (oggBase == 0) 
                    return IndexingErrors.UnknownStructure;

                db.words = ht;
                db.oggBase = (UInt32)oggBase;
                db.lingvoDictFilename = dictFilename;
            }
            catch
            {
                return IndexingErrors.UnknownError;
            }
            finally
            {
                fs.Close();
            }

            // Saving happens only after the dictionary file has been closed, and a save failure is
            // reported separately from indexing failures.
            if (!SaveIndexedDatabase(indexedDbFilename, db))
                return IndexingErrors.ErrorSavingIndexedDb;

            return IndexingErrors.IndexedSuccessfully;
        }

    }



}
