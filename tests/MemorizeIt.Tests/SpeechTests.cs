/*
 * Tests pronunciation from a sound dictionary. A synthetic Sound*.dat file is built in memory,
 * indexed by LingvoSpeech.IndexSpeechDatabaseAndSaveIt into an XML file beside the program, then
 * queried for words. A second test feeds damaged files to the indexer and checks the error each
 * one gets.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>A sound dictionary (Sound*.dat) is indexed, and its words are pronounced.</summary>
    public class SpeechTests : AppTest
    {
        private readonly string data;

        /// <summary>The layout IndexSpeechDatabaseAndSaveIt reads: magic, header, word entries, then the Ogg data.</summary>
        private static byte[] SoundDictionary(params string[] words)
        {
            MemoryStream s = new MemoryStream();
            BinaryWriter w = new BinaryWriter(s);
            // The magic value; a file of the right size that lacks it is refused with
            // BadMagicBytes.
            w.Write(0x0039004Cu);
            w.Write(new byte[12]);
            w.Write((byte)0xFF); w.Write(new byte[4]); w.Write((byte)0xFF); w.Write(new byte[4]);   // entries start at 26
            uint clip = 0;
            foreach (string word in words)
            {
                // Each entry is the clip's name in UTF-16 with ".ogg", a two-value separator, then
                // a 0xFF-marked start offset and a 0xFF-marked length of 100, so clips lie back to
                // back at 0, 100 and so on.
                w.Write(Encoding.Unicode.GetBytes(word + ".ogg"));
                w.Write((ushort)0x0D); w.Write((ushort)0x0A); w.Write((byte)0xFF);
                w.Write(clip); w.Write((byte)0xFF); w.Write(100u);
                clip += 100;
            }
            w.Write(Encoding.ASCII.GetBytes("OggS"));
            // The padding keeps the file above the size the indexer demands; 1000 bytes fail with
            // BadFileSize.
            w.Write(new byte[1000000]);
            return s.ToArray();
        }

        public SpeechTests()
        {
            data = Path.Combine(Temp, "data");
            Directory.CreateDirectory(data);
        }

        public override void Dispose()
        {
            base.Dispose();
            // The index is written next to the program, outside Temp, so it is deleted here.
            File.Delete(Dir + "SoundE.dat.xml");
        }

        [Fact]
        public void AnIndexedSoundDictionaryPronouncesItsWords()
        {
            File.WriteAllBytes(Path.Combine(data, "SoundE.dat"), SoundDictionary("apple", "run"));
            MainForm f = Start(Word("apple", "n", "яблоко"), Word("pear", "n", "груша"));
            Ui.Do(() =>
            {
                f.chkUseLingvoSpeech.Checked = true;
                // Naming the folder triggers indexing: the language list shows English and the XML
                // index appears.
                f.txtLingvoDataDir.Text = data;
                Assert.Equal(new object[] { "English" }, new object[] { f.cboLingvoLanguage.Items[0] });
                Assert.True(File.Exists(Dir + "SoundE.dat.xml"));
                Assert.NotNull(f.lingvoSpeechManager);

                // The pronounce button follows the selection: enabled for apple, which has a clip,
                // and disabled for pear, which has none. Rows are looked up because their order is
                // not fixed.
                f.tblWords.TableModel.Selections.SelectCell(f.tblWords.TableModel.Rows[0].Cells[0].Text == "apple" ? 0 : 1, 0);
                Assert.True(f.btnPronounceWord.Enabled);
                f.tblWords.TableModel.Selections.SelectCell(f.tblWords.TableModel.Rows[0].Cells[0].Text == "pear" ? 0 : 1, 0);
                Assert.False(f.btnPronounceWord.Enabled);

                // The lookup finds apple despite the capital letter and the exclamation mark.
                Assert.True(f.lingvoSpeechManager.PronounceWord("Apple!"));
                Assert.False(f.lingvoSpeechManager.PronounceWord("pear"));
            });

            // the next start finds the sound folder gone: the dictionary loads, with nothing to pronounce
            Close();
            Directory.Delete(data, true);
            f = Start();
            Ui.Do(() =>
            {
                Assert.Equal(2, f.tblWords.RowCount);
                Assert.Empty(f.cboLingvoLanguage.Items);
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void ABadSoundDictionaryIsNotIndexed()
        {
            string file = Path.Combine(data, "SoundE.dat"), index = file + ".xml";
            Assert.Equal(IndexingErrors.FileNotFound, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            File.WriteAllBytes(file, new byte[1000]);
            Assert.Equal(IndexingErrors.BadFileSize, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            File.WriteAllBytes(file, new byte[1100000]);
            Assert.Equal(IndexingErrors.BadMagicBytes, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            byte[] noEntries = new byte[1100000];
            BitConverter.GetBytes(0x0039004Cu).CopyTo(noEntries, 0);
            File.WriteAllBytes(file, noEntries);
            // Magic bytes without any entries give UnknownStructure; none of these four failures
            // writes the index.
            Assert.Equal(IndexingErrors.UnknownStructure, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            Assert.False(File.Exists(index));
        }
    }
}
