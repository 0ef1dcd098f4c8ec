namespace CyveDex.Logic.Expressions
{
	using System;
	using System.Collections;
	using System.Globalization;

	using CyveDex.Channels;
	using CyveDex.Values;

	/// <summary>
	/// A channel whose value is arithmetic over numbers and the names of the configuration's
	/// channels, with + - * / and parentheses. From Connect on, the value is computed again
	/// whenever a channel that the text names changes.
	/// </summary>
	public class Expression : Channel
	{
		private string text = "";
		private Configuration configuration;
		/// <summary>
		/// Where the parser stands in the text.
		/// </summary>
		private int position;

		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}

		/// <summary>
		/// Reads the text once, which throws on an unknown name or text that doesn't parse, then
		/// listens to every channel that it names.
		/// </summary>
		public override void Connect(Configuration configuration)
		{
			this.configuration = configuration;
			ArrayList sources = new ArrayList();
			this.Evaluate(sources);
			foreach(Channel source in sources)
			{
				source.ValueChanged += new EventHandler(this.Source_ValueChanged);
			}
			this.Source_ValueChanged(this, EventArgs.Empty);
		}

		private void Source_ValueChanged(object sender, EventArgs e)
		{
			double result = this.Evaluate(null);
			// A named channel that has no value yet leaves the expression without one too.
			this.Value = double.IsNaN(result) ? null : new Number(result);
		}

		/// <summary>
		/// Computes the text, adding each channel that it names to sources where that isn't null.
		/// A channel without a value counts as NaN, which carries through the arithmetic.
		/// </summary>
		private double Evaluate(ArrayList sources)
		{
			this.position = 0;
			double result = this.ParseSum(sources);
			this.SkipSpaces();
			if(this.position < this.text.Length)
			{
				throw this.ParseError("unexpected '" + this.text[this.position] + "'");
			}
			return result;
		}

		private double ParseSum(ArrayList sources)
		{
			double result = this.ParseProduct(sources);
			char operation = this.NextOperator("+-");
			while(operation != '\0')
			{
				double right = this.ParseProduct(sources);
				result = (operation == '+') ? result + right : result - right;
				operation = this.NextOperator("+-");
			}
			return result;
		}

		private double ParseProduct(ArrayList sources)
		{
			double result = this.ParseFactor(sources);
			char operation = this.NextOperator("*/");
			while(operation != '\0')
			{
				double right = this.ParseFactor(sources);
				result = (operation == '*') ? result * right : result / right;
				operation = this.NextOperator("*/");
			}
			return result;
		}

		private double ParseFactor(ArrayList sources)
		{
			if(this.NextOperator("(") != '\0')
			{
				double result = this.ParseSum(sources);
				if(this.NextOperator(")") == '\0')
				{
					throw this.ParseError("')' expected");
				}
				return result;
			}

			int start = this.position;
			while(this.position < this.text.Length && (char.IsLetterOrDigit(this.text[this.position]) || this.text[this.position] == '.' || this.text[this.position] == '_'))
			{
				this.position++;
			}
			string word = this.text.Substring(start, this.position - start);
			if(word.Length == 0)
			{
				throw this.ParseError("a number, a name or '(' expected");
			}

			if(char.IsDigit(word[0]) || word[0] == '.')
			{
				double number;
				if(!double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				{
					this.position = start;
					throw this.ParseError("'" + word + "' is not a number");
				}
				return number;
			}

			Channel channel = this.configuration.Children.GetObject(word);
			if(channel == null)
			{
				throw new InvalidOperationException("The expression \"" + this.text + "\" names \"" + word + "\", which is no channel of the configuration.");
			}
			if(sources != null)
			{
				sources.Add(channel);
			}
			return (channel.Value == null) ? double.NaN : channel.Value.ToDouble();
		}

		/// <summary>
		/// Takes the next character where it is one of operators, and returns it; else returns
		/// '\0' and takes nothing.
		/// </summary>
		private char NextOperator(string operators)
		{
			this.SkipSpaces();
			if(this.position < this.text.Length && operators.IndexOf(this.text[this.position]) >= 0)
			{
				this.position++;
				return this.text[this.position - 1];
			}
			return '\0';
		}

		private void SkipSpaces()
		{
			while(this.position < this.text.Length && char.IsWhiteSpace(this.text[this.position]))
			{
				this.position++;
			}
		}

		private FormatException ParseError(string what)
		{
			return new FormatException("The expression \"" + this.text + "\" doesn't parse: " + what + " at position " + this.position + ".");
		}
	}
}
