/*
 * Drives the quiz end to end by replacing the console: Play redirects output to a StringWriter and
 * input to a Player, then runs the game's set-up and quiz steps in order and returns the captured
 * screen. Player reads the screen so far to answer each question with a chosen function, and the
 * tests check the screen text and the game's static arrays. Because every test shares the game's
 * statics, the console and the current directory, parallel runs are turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CountryQuiz.Tests
{
	/// <summary>
	/// Plays the game as a person at the console: it types the given lines first, then answers
	/// each question shown on the screen, and ends the input at any other prompt.
	/// </summary>
	sealed class Player : TextReader
	{
		readonly StringWriter screen;
		
		readonly Func<string, string> answerFor;
		
		readonly Queue<string> lines;
		
		public Player(StringWriter screen, Func<string, string> answerFor, string[] lines)
		{
			this.screen = screen;
			this.answerFor = answerFor;
			this.lines = new Queue<string>(lines);
		}
		
		public override string ReadLine()
		{
			if (lines.Count > 0)
				return lines.Dequeue();
			// TrimEnd drops the trailing line end, so the last element is the last printed line; a
			// non-question prompt yields null, which ends the input.
			string last = screen.ToString().TrimEnd().Split('\n').Last();
			Match question = QuizTests.Question.Match(last);
			return question.Success ? answerFor(question.Groups[1].Value) : null;
		}
	}//class
	
	public class QuizTests
	{
		internal static readonly Regex Question = new Regex("^\\d+\\. Назовите столицу государства (.*) и нажмите \"Enter\"$", RegexOptions.Multiline);
		
		static readonly Regex Review = new Regex("^\\d+\\. Ваш ответ: (.*), Правильный ответ: (.*)$", RegexOptions.Multiline);
		
		public QuizTests()
		{
			string folder = AppContext.BaseDirectory;
			// Climbs parent folders until one holds data/result.txt, so the game's relative file
			// names resolve from there.
			while (!File.Exists(Path.Combine(folder, "data", "result.txt")))
				folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
			Directory.SetCurrentDirectory(Path.Combine(folder, "data"));
		}
		
		/// <summary>
		/// Runs one game as Main does, with fresh arrays, and returns what the console showed.
		/// </summary>
		static string Play(Func<string, string> answerFor, params string[] lines)
		{
			CountryQuiz.answer = null;
			CountryQuiz.myResult = null;
			CountryQuiz.questionNum = null;
			CountryQuiz.city = null;
			CountryQuiz.country = null;
			var screen = new StringWriter();
			Console.SetOut(screen);
			Console.SetIn(new Player(screen, answerFor, lines));
			CountryQuiz.InitializeRuntime();
			CountryQuiz.InitializeData();
			CountryQuiz.RunQuiz();
			// Dropping '\r' lets the expected texts use '\n' on any platform.
			return screen.ToString().Replace("\r", "");
		}
		
		static string CapitalOf(string country)
		{
			// The country and city arrays are parallel, so the same index links a country to its
			// capital; an unknown country gives index -1 and the lookup throws.
			return CountryQuiz.city.NullBasedArray[Array.IndexOf(CountryQuiz.country.NullBasedArray, country)];
		}
		
		static string Rating(int score)
		{
			string rating = CountryQuiz.myResult.NullBasedArray[score];
			// A non-empty rating keeps the EndsWith check below from passing on a blank slot.
			Assert.NotEqual("", rating);
			return rating;
		}
		
		[Fact]
		public void EveryAnswerRightScoresTenOfTen()
		{
			string screen = Play(CapitalOf, "", "1");
			var asked = Question.Matches(screen).Select(m => m.Groups[1].Value).ToList();
			// Ten distinct countries means no question was repeated in one game.
			Assert.Equal(10, asked.Distinct().Count());
			Assert.EndsWith("Количество правильных ответов: 10 из 10; " + Rating(10) + "\nДля выхода нажмите \"Enter\"\n", screen);
		}
		
		[Fact]
		public void WorldGameAfterBadChoiceReviewsEachAnswerAndTakesCaseAsWrong()
		{
			// Choice "7" is rejected before "6" is taken, and every answer is the right capital in
			// upper case.
			string screen = Play(country => CapitalOf(country).ToUpperInvariant(), "", "7", "6");
			Assert.Contains("Ошибка! Введите требуемое число:", screen);
			// This pair has lower-case letters, so upper-casing really changes the answer; the
			// score of 0 shows the comparison is case-sensitive.
			Assert.Equal("Париж", CapitalOf("Франция"));
			var asked = Question.Matches(screen).Select(m => m.Groups[1].Value).ToList();
			var reviewed = Review.Matches(screen).ToList();
			Assert.Equal(10, reviewed.Count);
			for (int i = 0; i < 10; i++)
			{
				Assert.Equal(CapitalOf(asked[i]), reviewed[i].Groups[2].Value);
				Assert.Equal(CapitalOf(asked[i]).ToUpperInvariant(), reviewed[i].Groups[1].Value);
			}
			Assert.Contains("Количество правильных ответов: 0 из 10; " + Rating(0) + "\n", screen);
		}
		
		[Theory]
		[InlineData("1", CountryQuiz.NAMES_EURO)]
		[InlineData("2", CountryQuiz.NAMES_ASIA)]
		[InlineData("3", CountryQuiz.NAMES_AFRICA)]
		[InlineData("4", CountryQuiz.NAMES_AMERICA)]
		[InlineData("5", CountryQuiz.NAMES_OCEANIA)]
		[InlineData("6", CountryQuiz.NAMES_WORLD)]
		public void EachChoiceLoadsItsPairs(string choice, int names)
		{
			Play(country => "", "", choice);
			for (int i = 0; i < 225; i++)
			{
				// Slots 0 to names inclusive are filled and the rest up to 225 stay empty; for
				// example names = 3 fills four slots.
				Assert.Equal(i <= names, CountryQuiz.city.NullBasedArray[i] != "");
				Assert.Equal(i <= names, CountryQuiz.country.NullBasedArray[i] != "");
			}
		}
		
		[Fact]
		public void ProofKeepsAFreeNumberAndNeverGivesATakenOne()
		{
			CountryQuiz.names = 20;
			var taken = new tQuestionNum();
			for (int i = 0; i < 10; i++)
				taken.NullBasedArray[i] = i;
			int free = 15;
			Assert.Equal(15, CountryQuiz.Proof(taken, ref free));
			// Fifty draws sample the random replacement: taken numbers 0 and 9 must come back as a
			// number from 10 to 20.
			for (int draw = 0; draw < 50; draw++)
			{
				int first = 0;
				int last = 9;
				Assert.InRange(CountryQuiz.Proof(taken, ref first), 10, 20);
				Assert.InRange(CountryQuiz.Proof(taken, ref last), 10, 20);
			}
		}
	}//class
}//ns
