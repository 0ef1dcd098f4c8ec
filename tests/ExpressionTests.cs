/*
 * Builds a Configuration with a plain channel named FillPercentage and an Expression named
 * FillValue whose text refers to it, connects them, and checks the computed Value. The tests cover
 * operator precedence and parentheses, computing again when the named channel changes, and errors
 * raised during Connect.
 */
namespace CyveDex.Tests
{
	using System;

	using CyveDex;
	using CyveDex.Channels;
	using CyveDex.Logic.Expressions;
	using Xunit;

	public class ExpressionTests
	{
		/// <summary>
		/// Every call makes a fresh Configuration, so one fill channel can serve several
		/// expressions. Parse and name errors are expected to surface from this helper, which is
		/// why the tests wrap it in Assert.Throws.
		/// </summary>
		private static Expression Connect(string text, Channel fillPercentage)
		{
			Configuration configuration = new Configuration();
			configuration.Children.Add("FillPercentage", fillPercentage);
			Expression expression = new Expression();
			expression.Text = text;
			configuration.Children.Add("FillValue", expression);
			configuration.Connect();
			return expression;
		}

		[Fact]
		public void KeepsPrecedenceAndParentheses()
		{
			Channel fill = new Channel();
			fill.Value = new CyveDex.Values.Number(2);
			// With fill at 2: 1 + 2 * 3 = 7 and (1 + 2) * 3 = 9. The last case checks
			// left-to-right subtraction: 8 - 4 / 2 - 4.5 = 8 - 2 - 4.5 = 1.5.
			Assert.Equal(7, Connect("1 + FillPercentage * 3", fill).Value.ToDouble());
			Assert.Equal(9, Connect("(1 + FillPercentage) * 3", fill).Value.ToDouble());
			Assert.Equal(1.5, Connect("8 - 4 / FillPercentage - 4.5", fill).Value.ToDouble());
		}

		[Fact]
		public void ComputesAgainWhenANamedChannelChanges()
		{
			Channel fill = new Channel();
			Expression expression = Connect("FillPercentage / 100", fill);
			// Until the named channel has a value, the expression's Value stays null.
			Assert.Null(expression.Value);

			fill.Value = new CyveDex.Values.Number(40);
			// 40 / 100 is compared to ten decimal places because the division is done in floating
			// point.
			Assert.Equal(0.4, expression.Value.ToDouble(), 10);
		}

		[Fact]
		public void StopsConnectOnAnUnknownNameOrBadText()
		{
			Exception unknown = Assert.Throws<InvalidOperationException>(delegate { Connect("FillPercent / 100", new Channel()); });
			Assert.Contains("FillPercent", unknown.Message);

			Exception bad = Assert.Throws<FormatException>(delegate { Connect("(FillPercentage / 100", new Channel()); });
			// The text is 21 characters long, so position 21 is where the text ends with the
			// parenthesis still open.
			Assert.Contains("position 21", bad.Message);
			Assert.Throws<FormatException>(delegate { Connect("FillPercentage * / 2", new Channel()); });
		}
	}
}
