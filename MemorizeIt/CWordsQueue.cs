namespace MemorizeIt
{	
	using System.Collections;

	public class CWordsQueue
	{
		public delegate void NextWordChangedHandler(object sender, NextWordEventArgs e);
		public event NextWordChangedHandler NextWordChanged;
			
		// Private Members
		private ArrayList wordsList = new ArrayList();
		private int lastIndex = -1;

		// Methods
		public CWord NextWord() // Получить следующее слово из очереди: результат функции
		// и обновление lastIndex
		{
			if (wordsList.Count > 0) 
			{
				// Если достигли конца списка слов, то указываем на первое
				lastIndex ++;
				if (lastIndex >= wordsList.Count) 
					lastIndex = 0;

				// Вызов события:
				RaiseWordChangedEvent(lastIndex+1);
				return (CWord) wordsList[lastIndex];
			}
			else // список слов пуст
			{
				lastIndex = -1;
				RaiseWordChangedEvent(-1);
				return null;
			}
		}

		// Вызов события:
		private void RaiseWordChangedEvent(int newIndex)
		{
			if (NextWordChanged != null)
			{
				if (wordsList.Count == 0) // NextWordID = -1
					NextWordChanged(this, new NextWordEventArgs("",-1));
				else if (lastIndex+1 >= wordsList.Count)
					NextWordChanged(this, 
						new NextWordEventArgs(((CWord)wordsList[0]).Word, ((CWord)wordsList[0]).ID));
				else
					NextWordChanged(this, 
						new NextWordEventArgs(((CWord)wordsList[lastIndex+1]).Word, ((CWord)wordsList[lastIndex+1]).ID));
			}
		}


		// Показывает пуст ли список слов в глобальной переменной wordsList ?
		public bool IsEmpty()
		{
			if (wordsList.Count <= 0)
				return true;
			else 
				return false;
		}


		// Очистить всю очередь полностью, обновить Queue.NextWord
		public void Clear()
		{
			wordsList.Clear();

			// Вызов события:
			RaiseWordChangedEvent(lastIndex+1);
		}


		// Добавляет слово в очередь, обновляет Queue.NextWord
		public void AddWord(CWord word)
		{
			wordsList.Add(word);

			// Вызов события:
			RaiseWordChangedEvent(lastIndex+1);
		}

		
		// Устанавливает новый индекс для следующего слова ( для lastIndex )
		public void SetNewNextWordIndex(int newIndex)
		{
			lastIndex = newIndex;

			// Вызов события:
			RaiseWordChangedEvent(lastIndex+1);
		}


		// Устанавливает новый ID для следующего слова ( для lastIndex )
		public void SetNewNextWordID(int newWordID)
		{
			for (int i = 0; i < wordsList.Count; i++)
			{
				CWord wtmp = (CWord)(wordsList[i]);
				if (wtmp.ID == newWordID)
				{	
					lastIndex = i - 1;

					// Вызов события:
					RaiseWordChangedEvent(lastIndex+1);

					break;
				}
			}

		}


		// Возвращает индекс для следующего слова ( lastIndex )
		public int GetCurrentNextWordIndex()
		{
			return lastIndex;
		}

		
		// Возвращает ID для следующего слова ( lastIndex )
		public int GetCurrentNextWordID()
		{
			if (wordsList.Count > 0)
			{
				if (lastIndex+1 >= wordsList.Count)
					lastIndex = -1;
				return ((CWord)wordsList[lastIndex+1]).ID;
			}
			else // список слов пуст
				return -1;
		}


		// Удаляет слово из Queue
		public void RemoveWord(int wordID) 
		{
			for (int i = 0; i < wordsList.Count; i++)
			{
				CWord we = (CWord)(wordsList[i]);
				if (we.ID == wordID)
				{
					wordsList.RemoveAt(i);

					// при этом изменяется и указатель lastIndex
					if (lastIndex>=i)
						lastIndex--;
					break;
				}
			}

			// Вызов события:
			RaiseWordChangedEvent(lastIndex+1);
		}


		// Обновляет слово в Queue
		public void UpdateWord(int wordID, CWord updatedWord) 
		{
			for (int i = 0; i < wordsList.Count; i++)
			{
				CWord we = (CWord)(wordsList[i]);
				if (we.ID == wordID)
				{
					wordsList[i] = updatedWord;
					break;
				}
			}

			// Вызов события:
			RaiseWordChangedEvent(lastIndex+1);
		}
		

		public bool Sort(int [] idArray)
		{
			if (idArray.Length != wordsList.Count || wordsList.Count == 0)
				return false;

			int i = 0, j = 0;
			
			if (lastIndex+1 >= wordsList.Count)
				lastIndex = -1;
			int id = ((CWord)wordsList[lastIndex+1]).ID;

			for (i = 0; i < idArray.Length; i++)
			{
				if (idArray[i] != ((CWord)wordsList[i]).ID)
				{
					// ищем слово дальше по списку:
					for (j = i+1; j < idArray.Length; j++)
						if (idArray[i] == ((CWord)wordsList[j]).ID) 
							break;
				
					// если нашли дальше, то перестановка:
					if (j < idArray.Length)
					{
						CWord tmp = (CWord)wordsList[i];
						wordsList[i] = wordsList[j];
						wordsList[j] = tmp;
					}
				}
				if (idArray[i] == id)
					lastIndex = i - 1;
			}

			// Вызов события:
			RaiseWordChangedEvent(lastIndex+1);

			return true;


		}

		public int Count {get {return wordsList.Count;}}
	}

	public class NextWordEventArgs
	{
		private string nextWord;

		public NextWordEventArgs(string newNextWord, int newNextWordID)
		{
			nextWord = newNextWord;
			nextWordID = newNextWordID;
		}

		public string NextWord {get {return nextWord;}}

		private int nextWordID;
		public int NextWordID {get {return nextWordID;}}
		
	}

}
