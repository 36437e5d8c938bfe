/*
 * Runs a ten-question console quiz on the capitals of countries from a chosen region. Main sets up
 * the runtime and allocates the shared static arrays and typed files. RunQuiz then reads the
 * region choice, loads city and country pairs from one file or from all five region files, asks
 * the questions, scores the typed answers and prints the line of result.txt that the score
 * selects. All state lives in static fields, so InitializeData must run before RunQuiz, and Proof
 * keeps a question from repeating within one game.
 */
using System;
using System.Runtime.CompilerServices;
using System.Numerics;
using PABCSystem;

namespace CountryQuiz
{
	/// <summary>
	/// Attribute with no members or data; its only shown use is tagging the CountryQuiz class.
	/// </summary>
	public class MarkerAttribute : Attribute
	{
		public MarkerAttribute()
		{
		}
	}//class
	
	
	[MarkerAttribute]
	public partial class CountryQuiz
	{
		/// <summary>
		/// Last zero-based question index; each loop that uses ROUND runs from 0 through ROUND
		/// inclusive, giving ten questions to match the ten slots of tAnswer and tQuestionNum and
		/// the " из 10" in the score line.
		/// </summary>
		public const int ROUND = 9;

		/// <summary>
		/// Per-region counts copied into names, which bounds the random question draw in RunQuiz
		/// and Proof.
		/// </summary>
		public const int NAMES_EURO = 45;

		public const int NAMES_ASIA = 45;

		public const int NAMES_AFRICA = 55;

		public const int NAMES_AMERICA = 53;

		public const int NAMES_OCEANIA = 22;

		public const int NAMES_WORLD = 224;

		/// <summary>
		/// Returns a region choice from 1 to 6, and out-of-range input makes it print the menu
		/// again, read a new number and recurse until a valid value comes back; entering 9 and then
		/// 3 returns 3.
		/// </summary>
		public static int Continent(ref int ioChoose)
		{
			int newChoose = 0;
			if (ioChoose < 1 || ioChoose > 6)
			{
				PABCSystem.PABCSystem.Writeln("Ошибка! Введите требуемое число:");
				PABCSystem.PABCSystem.Writeln("Для выбора Европы - \"1\", для выбора Азии - \"2\", для выбора Африки - \"3\", для выбора Америки (Северной и Южной) - \"4\", для выбора Океании - \"5\", для выбора всего мира - \"6\"");
				PABCSystem.PABCSystem.Read(ref newChoose);
				PABCSystem.PABCSystem.Readln();
				return Continent(ref newChoose);
				
			}
			else
				return ioChoose;
		}
		
		
		/// <summary>
		/// Returns a question index that appears in none of the ten slots of inQuestionNum. Each
		/// slot is compared with the candidate, and on a match a fresh candidate is drawn and
		/// checked by a recursive call on a copy, whose result replaces the candidate for the
		/// remaining slots. Earlier slots need no recheck because the recursive call has already
		/// scanned all ten. Example: if the slots hold 4 and zeros and 4 is drawn, a redraw to 12
		/// comes back as the result.
		/// </summary>
		public static int Proof(tQuestionNum inQuestionNum, ref int ioA)
		{
			int result = 0;
			int inA;
			inA = ioA;
			int i;
			i = 0;
			// The guard and the break at the end of the loop make i run 0 through ROUND, so all
			// ten slots are compared.
			if (i <= ROUND)
			{
				while (true)
				{
					if (inQuestionNum[i] == inA)
					{
						inA = PABCSystem.PABCSystem.Random(names + 1);
						result = inA = Proof(inQuestionNum.Clone(), ref inA);
					}
					else
						result = inA;
					if (i >= ROUND)
						break;
					i++;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Shared counter that first counts loaded records while the files are read, then indexes
		/// questions and answers.
		/// </summary>
		public static int CurrentIndex;
		
		public static int CurrentQuestion;
		
		public static int score;
		
		public static int choose;
		
		public static int names;
		
		public static int resultIndex;
		
		public static tCity city;
		
		public static tCountry country;
		
		public static tAnswer answer;
		
		public static tResult myResult;
		
		/// <summary>
		/// Country indices already asked this game; RunQuiz fills slot k after question k, and
		/// Proof excludes every stored index.
		/// </summary>
		public static tQuestionNum questionNum;
		
		public static tDataInput dataInput;
		
		public static PABCSystem.TypedFile DataFile;
		
		public static int[] DataFieldSizes;
		
		public static int[] SpareFieldSizes;
		
		public static PABCSystem.TypedFile fResult;
		
		public static int[] ResultFieldSizes;
		
		public static int[] SpareResultSizes;
		
		public static String fromResultFile;
		
		public static Object[] SpareLine01;
		
		public static Object[] SpareLine02;
		
		public static Object[] SpareLine03;
		
		public static Object[] SpareLine04;
		
		public static Object[] SpareLine05;
		
		public static Object[] SpareLine06;
		
		public static Object[] SpareLine07;
		
		public static Object[] SpareLine08;
		
		public static Object[] QuestionLine;
		
		public static Object[] SpareLine09;
		
		public static Object[] SpareLine10;
		
		public static Object[] SpareLine11;
		
		public static Object[] AnswerLine;
		
		public static Object[] SpareLine12;
		
		public static Object[] SpareLine13;
		
		public static Object[] SpareLine14;
		
		public static Object[] ScoreLine;
		
		public static Object[] SpareLine15;
		
		public static Object[] SpareLine16;
		
		public static Object[] SpareLine17;
		
		public static bool IsInitialized = false;
		/// <summary>
		/// Depends on InitializeData, since it writes into city, country, answer and questionNum
		/// and reads through DataFile and fResult.
		/// </summary>
		public static void RunQuiz()
		{
			PABCSystem.PABCSystem.Writeln("Для начала игры нажмите \"Enter\"");
			PABCSystem.PABCSystem.Readln();
			PABCSystem.PABCSystem.Writeln("Для выбора стран Европы нажмите \"1\"");
			PABCSystem.PABCSystem.Writeln("Для выбора стран Азии нажмите \"2\"");
			PABCSystem.PABCSystem.Writeln("Для выбора стран Африки нажмите \"3\"");
			PABCSystem.PABCSystem.Writeln("Для выбора стран Северной и Южной Америки нажмите \"4\"");
			PABCSystem.PABCSystem.Writeln("Для выбора стран Океании нажмите \"5\"");
			PABCSystem.PABCSystem.Writeln("Для выбора стран со всего мира нажмите \"6\"");
			PABCSystem.PABCSystem.Read(ref choose);
			PABCSystem.PABCSystem.Readln();
			choose = Continent(ref choose);
			switch (choose)
			{
				case 1:
				{
					names = NAMES_EURO;
					CurrentIndex = 0;
					// Each single-region case takes the same steps: it sets names, resets
					// CurrentIndex to 0, opens the file, copies each record's city and country
					// into the next slot until end of file, and closes the file.
					PABCSystem.PABCSystem.Assign(DataFile, "Euro countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						// The record read is passed through dataInput.ad, and its city and country
						// fields are then stored at the same index, so city[k] stays paired with
						// country[k].
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					break;
					
				}
				case 2:
				{
					names = NAMES_ASIA;
					CurrentIndex = 0;
					PABCSystem.PABCSystem.Assign(DataFile, "Asia countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					break;
					
				}
				case 3:
				{
					names = NAMES_AFRICA;
					CurrentIndex = 0;
					PABCSystem.PABCSystem.Assign(DataFile, "Africa countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					break;
					
				}
				case 4:
				{
					names = NAMES_AMERICA;
					CurrentIndex = 0;
					PABCSystem.PABCSystem.Assign(DataFile, "America countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					break;
					
				}
				case 5:
				{
					names = NAMES_OCEANIA;
					CurrentIndex = 0;
					PABCSystem.PABCSystem.Assign(DataFile, "Oceania countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					break;
					
				}
				case 6:
				{
					// CurrentIndex is reset only once here and not between the five files, so each
					// file's records are appended after the previous file's in one combined list.
					names = NAMES_WORLD;
					CurrentIndex = 0;
					PABCSystem.PABCSystem.Assign(DataFile, "Euro countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					PABCSystem.PABCSystem.Assign(DataFile, "Asia countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					PABCSystem.PABCSystem.Assign(DataFile, "Africa countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					PABCSystem.PABCSystem.Assign(DataFile, "America countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					PABCSystem.PABCSystem.Assign(DataFile, "Oceania countries.txt");
					PABCSystem.PABCSystem.Reset(DataFile);
					while (true)
					{
						if (PABCSystem.PABCSystem.Eof(DataFile))
						{
							break;
							
						}
						dataInput.ad((tDataInput)(PABCSystem.PABCSystem.TypedFileRead(DataFile)));
						city[CurrentIndex] = dataInput.city;
						country[CurrentIndex] = dataInput.country;
						CurrentIndex++;
					}
					PABCSystem.PABCSystem.Close(DataFile);
					break;
					
				}
			}
			PABCSystem.PABCSystem.Writeln();
			CurrentIndex = 0;
			if (CurrentIndex <= ROUND)
			{
				while (true)
				{
					CurrentQuestion = PABCSystem.PABCSystem.Random(names + 1);
					// Proof gets a copy of questionNum and returns an index not yet asked this
					// game; because that index is stored in questionNum at the end of this pass,
					// later questions exclude it.
					CurrentQuestion = Proof(questionNum.Clone(), ref CurrentQuestion);
					QuestionLine = new object[] {CurrentIndex + 1, ". Назовите столицу государства ", country[CurrentQuestion], " и нажмите \"Enter\""};
					PABCSystem.PABCSystem.Writeln(QuestionLine);
					PABCSystem.PABCSystem.Read(ref answer.NullBasedArray[CurrentIndex]);
					PABCSystem.PABCSystem.Readln();
					questionNum[CurrentIndex] = CurrentQuestion;
					if (CurrentIndex >= ROUND)
						break;
					CurrentIndex++;
				}
			}
			score = 0;
			PABCSystem.PABCSystem.Writeln();
			CurrentIndex = 0;
			if (CurrentIndex <= ROUND)
			{
				while (true)
				{
					AnswerLine = new object[] {CurrentIndex + 1, ". Ваш ответ: ", answer[CurrentIndex], ", Правильный ответ: ", city[questionNum[CurrentIndex]]};
					PABCSystem.PABCSystem.Writeln(AnswerLine);
					// C# string equality compares content ordinally, so an answer scores only if
					// it matches the stored city exactly, including letter case and spacing.
					if (answer[CurrentIndex] == city[questionNum[CurrentIndex]])
						score++;
					if (CurrentIndex >= ROUND)
						break;
					CurrentIndex++;
				}
			}
			PABCSystem.PABCSystem.Assign(fResult, "result.txt");
			PABCSystem.PABCSystem.Reset(fResult);
			resultIndex = 0;
			while (true)
			{
				if (PABCSystem.PABCSystem.Eof(fResult))
				{
					break;
					
				}
				// Each string record of result.txt goes into the next myResult slot, so record k
				// is the line shown for k correct answers.
				fromResultFile = (string)(PABCSystem.PABCSystem.TypedFileRead(fResult));
				myResult[resultIndex] = fromResultFile;
				resultIndex++;
			}
			PABCSystem.PABCSystem.Close(fResult);
			PABCSystem.PABCSystem.Writeln();
			// The score runs from 0 to 10 and indexes the eleven slots of tResult; seven correct
			// answers, for example, print myResult[7].
			ScoreLine = new object[] {"Количество правильных ответов: ", score, " из 10; ", myResult[score]};
			PABCSystem.PABCSystem.Writeln(ScoreLine);
			PABCSystem.PABCSystem.Writeln("Для выхода нажмите \"Enter\"");
			PABCSystem.PABCSystem.Readln();
		}
		/// <summary>
		/// The setup runs only once, because IsInitialized makes later calls return without
		/// repeating the console mode, the locale entries or the two calls below.
		/// </summary>
		public static void InitializeRuntime()
		{
			if (!IsInitialized)
			{
				IsInitialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
				PABCSystem_implementation______.PABCSystem_implementation______.ah();
				PABCExtensions_implementation______.PABCExtensions_implementation______.aj();
			}
		}
		/// <summary>
		/// Allocates the state that RunQuiz uses: the dataInput setup, the typed-file descriptors
		/// with their record and field sizes, and the five arrays.
		/// </summary>
		public static void InitializeData()
		{
			dataInput.ab();
			PABCSystem.PABCSystem.TypedFileInit(ref DataFile, typeof(tDataInput), 72, DataFieldSizes = new int[] {35, 35});
			PABCSystem.PABCSystem.TypedFileInit(ref fResult, typeof(string), 38, ResultFieldSizes = new int[] {37});
			fromResultFile = "";
			// The cast to object turns this into a reference check, because the element-wise == of
			// tAnswer would read NullBasedArray on a null operand and throw. These guards also
			// keep existing contents if the method is called again.
			if ((object)answer == null)
				answer = new tAnswer();
			if ((object)myResult == null)
				myResult = new tResult();
			if ((object)questionNum == null)
				questionNum = new tQuestionNum();
			if ((object)city == null)
				city = new tCity();
			if ((object)country == null)
				country = new tCountry();
		}
		public static void Main()
		{
			InitializeRuntime();
			InitializeData();
			RunQuiz();
		}
		public CountryQuiz()
		{
		}
	}//class
}//ns
