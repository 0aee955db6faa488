/*
 * Evaluates arithmetic expressions over decimal numbers with +, -, *, / and parentheses.
 * Calculator runs the steps in a fixed order on one shared Tokenizer. SetSource and Tokenize fill
 * a 50-slot token array, then Parser checks the grammar by recursive descent and rewrites sign
 * tokens in that array. RpnEvaluator then reorders the rewritten tokens into postfix form and
 * computes the result with a stack. The evaluator depends on the parser's rewrites, so it runs
 * only after a successful parse. Bad input is reported by EBladObliczenia exceptions from the
 * tokenizer, the parser and the evaluator.
 */
using System.Collections;
using CommonControls;


internal sealed class Calculator
{
	private Tokenizer tablokeny;
	private Parser tabanalizator;
	private RpnEvaluator tabtlumaczkoduj;

	public Calculator()
	{
		tablokeny = new Tokenizer();
		tabanalizator = new Parser(tablokeny);
		tabtlumaczkoduj = new RpnEvaluator();
	}

	/// <summary>
	/// TakeResult returns the parser's flag and clears it. An empty or all-space string parses,
	/// because its first token is already the end marker.
	/// </summary>
	public bool ParseExpression(string expression)
	{
		tablokeny.SetSource(expression);
		tablokeny.Tokenize();
		if (tablokeny.IsTokenized())
			tabanalizator.Parse();
		else
			return false;
		if (tabanalizator.TakeResult())
			return true;
		else
			return false;
	}

	/// <summary>
	/// Gives 0 when parsing reports false, and 0 for an empty expression because the evaluator
	/// returns 0 on a leading end marker. Example: "2+3*4" gives 14.
	/// </summary>
	public decimal Calculate(string expression)
	{
		decimal WynikObl = 0;
		if (this.ParseExpression(expression))
		{
			WynikObl = tabtlumaczkoduj.Evaluate(tablokeny);
		}
		return WynikObl;
	}
}

#region struktury
/// <summary>
/// Token is a value type, so tokens returned by NextToken or unboxed from the evaluator's
/// collections are copies; only writes to the tokenizer's array slots change stored tokens. Input
/// priority is used for an incoming token, and stack priority for a token already on the stack.
/// </summary>
internal struct Token
{
	private ETipTokenu kind;
	private decimal value;
	private int inputPriority;
	private int stackPriority;

	public Token(ETipTokenu kind)
	{
		value = 0;
		inputPriority = 0;
		stackPriority = 0;
		this.kind = kind;
	}

	public int GetInputPriority()
	{
		return inputPriority;
	}

	public void SetInputPriority(int priority)
	{
		inputPriority = priority;
	}

	public int GetStackPriority()
	{
		return stackPriority;
	}

	public void SetStackPriority(int priority)
	{
		stackPriority = priority;
	}

	public decimal GetValue()
	{
		return value;
	}

	public void SetValue(decimal newValue)
	{
		value = newValue;
	}

	public ETipTokenu GetKind()
	{
		return kind;
	}

	public void SetKind(ETipTokenu newKind)
	{
		kind = newKind;
	}
}
#endregion

/// <summary>
/// Holds up to 50 tokens, counting the end marker and any parentheses the parser inserts.
/// tokenIndex points just past the token last returned, which is the token that ReplaceCurrent
/// changes and Unread steps back over.
/// </summary>
internal sealed class Tokenizer
{
	private string tekst;
	private bool tokenized;
	private int position;
	private int length;
	private int tokenCount;
	private int tokenIndex;
	private ETipTokenu currentKind;
	private decimal currentValue;
	private int currentInputPriority;
	private int currentStackPriority;
	private Token[] tabtoken = new Token[50];

	public Tokenizer()
	{
		tokenized = false;
		tekst = null;
		position = 0;
		length = 0;
		tokenCount = 0;
		tokenIndex = 0;
		currentInputPriority = 0;
		currentStackPriority = 0;
		currentValue = 0;
		currentKind = ETipTokenu.eBrak;
		for (int x = 0; x < 50; x++)
			tabtoken[x] = new Token();
	}

	/// <summary>
	/// Reads digits, then an optional '.' or ',' that must be followed by at least one digit, and
	/// leaves position on the next character. The '\0' appended by SetSource ends every loop.
	/// Example: "12,5" gives result 12, fraction 5 and divisor 10, so 12.5; ".5" gives 0.5; "3."
	/// throws eWrongReal. Too many digits overflow decimal and throw OverflowException.
	/// </summary>
	public decimal ReadNumber()
	{
		decimal result = 0;
		decimal fraction = 0;
		decimal divisor = 1;
		char ch = tekst[position];
		while ((ch >= '0') && (ch <= '9') && (ch != '.'))
		{
			result = result * 10 + (ch - '0');
			position++;
			ch = tekst[position];
		}
		if ((tekst[position] == '.') || (tekst[position] == ','))
		{
			position++;
			ch = tekst[position];
			while ((ch >= '0') && (ch <= '9'))
			{
				fraction = fraction * 10 + (ch - '0');
				divisor *= 10;
				position++;
				ch = tekst[position];
			}
			if (divisor == 1)
				throw new EBladObliczenia(EBladObliczenia.eWrongReal);
		}
		result += (divisor == 0) ? 0 : fraction / divisor;
		return result;
	}

	public bool IsTokenized()
	{
		return tokenized;
	}

	public void SetSource(string tekst)
	{
		// The '\0' sentinel is what Tokenize and ReadNumber test for, in place of a length check.
		this.tekst = tekst + "\0";
		this.length = this.tekst.Length;
		this.position = 0;
		this.tokenCount = 0;
		this.tokenIndex = 0;
		for (int n = 0; n < 50; n++)
			tabtoken[n] = new Token(ETipTokenu.eBrak);
	}

	/// <summary>
	/// The cursor advances only while tokens remain, so once the end marker has been returned,
	/// later calls keep returning it.
	/// </summary>
	public Token NextToken()
	{
		if (this.tokenIndex < this.tokenCount)
			this.tokenIndex++;
		return this.tabtoken[this.tokenIndex - 1];
	}

	/// <summary>
	/// Changes the kind and priorities of the token last returned and keeps its value; the parser
	/// uses this to turn '+' and '-' into their unary or binary forms.
	/// </summary>
	public void ReplaceCurrent(ETipTokenu kind, int inputPriority, int stackPriority)
	{
		this.tabtoken[this.tokenIndex - 1].SetKind(kind);
		this.tabtoken[this.tokenIndex - 1].SetInputPriority(inputPriority);
		this.tabtoken[this.tokenIndex - 1].SetStackPriority(stackPriority);
	}

	public void Unread()
	{
		if (this.tokenIndex > 0)
			this.tokenIndex--;
	}

	public void ResetTokenIndex()
	{
		this.tokenIndex = 0;
	}

	/// <summary>
	/// Shifts the tokens from the cursor onward one slot to the right, writes the new token at the
	/// cursor and moves the cursor past it. Example: [-,3,end] with cursor 1 and an inserted '('
	/// becomes [-,(,3,end] with cursor 2.
	/// </summary>
	public void InsertToken(Token token)
	{
		if (this.tokenCount == 50)
			throw new EBladObliczenia(EBladObliczenia.eTooMuchToks);
		for (int x = this.tokenCount; x >= this.tokenIndex; x--)
			this.tabtoken[x] = this.tabtoken[x - 1];
		this.tabtoken[this.tokenIndex].SetInputPriority(token.GetInputPriority());
		this.tabtoken[this.tokenIndex].SetStackPriority(token.GetStackPriority());
		this.tabtoken[this.tokenIndex].SetKind(token.GetKind());
		this.tabtoken[this.tokenIndex].SetValue(token.GetValue());
		this.tokenCount++;
		this.tokenIndex++;
	}

	/// <summary>
	/// Fixed priorities: numbers 9, '*' and '/' 7, '+' and '-' 6, '(' 2, ')' 1, end marker 0.
	/// Spaces are skipped and any other character throws eWrongId. The end marker is stored as the
	/// last token, and the loop stops after writing it.
	/// </summary>
	public void Tokenize()
	{
		this.tokenized = false;
		this.position = 0;
		this.tokenCount = 0;
		this.tokenIndex = 0;
		if (this.tekst == null)
		{
			this.tabtoken[this.tokenCount].SetKind(ETipTokenu.eKoniec);
			this.tabtoken[this.tokenCount].SetInputPriority(0);
			this.tabtoken[this.tokenCount].SetStackPriority(0);
			this.tabtoken[this.tokenCount].SetValue(0);
		}
		else
			do
			{
				this.currentKind = ETipTokenu.eBrak;
				this.currentValue = 0;
				this.currentInputPriority = 0;
				this.currentStackPriority = 0;
				while (this.tekst[position] == ' ')
					this.position++;
				if (this.tekst[position] == 0)
				{
					this.currentKind = ETipTokenu.eKoniec;
					this.currentInputPriority = 0;
					this.currentStackPriority = 0;
					this.currentValue = 0;
				}
				else
					if ((this.tekst[position] >= '0') && (this.tekst[position] <= '9') || (this.tekst[position] == '.') || (this.tekst[position] == ','))
					{
						this.currentKind = ETipTokenu.eLiczba;
						this.currentValue = this.ReadNumber();
						this.currentInputPriority = 9;
						this.currentStackPriority = 9;
					}
					else
						switch (this.tekst[position])
						{
							case '(':
								this.currentKind = ETipTokenu.eLNawias;
								this.position++;
								this.currentInputPriority = 2;
								this.currentStackPriority = 2;
								break;
							case ')':
								this.currentKind = ETipTokenu.eRNawias;
								this.position++;
								this.currentInputPriority = 1;
								this.currentStackPriority = 1;
								break;
							case '+':
								this.currentKind = ETipTokenu.eDodOp1;
								this.position++;
								this.currentInputPriority = 6;
								this.currentStackPriority = 6;
								break;
							case '-':
								this.currentKind = ETipTokenu.eOdjOp1;
								this.position++;
								this.currentInputPriority = 6;
								this.currentStackPriority = 6;
								break;
							case '*':
								this.currentKind = ETipTokenu.eMnozOp1;
								this.position++;
								this.currentInputPriority = 7;
								this.currentStackPriority = 7;
								break;
							case '/':
								this.currentKind = ETipTokenu.eDziel;
								this.position++;
								this.currentInputPriority = 7;
								this.currentStackPriority = 7;
								break;
							default:
								throw new EBladObliczenia(EBladObliczenia.eWrongId);
						}
				// The check runs before the write, so the write itself always fits; the 51st token
				// throws.
				if (this.tokenCount >= 50)
					throw new EBladObliczenia(EBladObliczenia.eTooMuchToks);
				this.tabtoken[this.tokenCount].SetKind(this.currentKind);
				this.tabtoken[this.tokenCount].SetInputPriority(this.currentInputPriority);
				this.tabtoken[this.tokenCount].SetStackPriority(this.currentStackPriority);
				this.tabtoken[this.tokenCount].SetValue(this.currentValue);
				this.tokenCount++;
			} while (this.currentKind != ETipTokenu.eKoniec);
		this.tokenized = true;
	}
}


internal sealed class RpnEvaluator
{
	private Stack tabstos;
	private Queue tabkolejka;


	public RpnEvaluator()
	{
		tabstos = new Stack();
		tabkolejka = new Queue();
	}

	/// <summary>
	/// A shunting-yard pass comes first. Each incoming token other than '(' moves to the queue
	/// every stacked token whose stack priority is at least its own input priority, stopping at
	/// '('; a ')' then discards that '('. Equal priorities pop, so '-' and '/' group from the left.
	/// A second pass pushes numbers and applies operators to popped operands. Example: "8-2-1"
	/// queues 8 2 - 1 - and gives 5.
	/// </summary>
	public decimal Evaluate(Tokenizer a)
	{
		tabkolejka.Clear();
		tabstos.Clear();
		a.ResetTokenIndex();
		Token gr;
		// An expression that starts with the end marker yields 0; otherwise the token just read is
		// put back for the loop.
		Token zmtabtoken = a.NextToken();
		if (zmtabtoken.GetKind() == ETipTokenu.eKoniec)
			return 0;
		a.Unread();
		do
		{
			zmtabtoken = a.NextToken();
			int PrioDopis = zmtabtoken.GetInputPriority();
			if ((tabstos.Count > 0) && (zmtabtoken.GetKind() != ETipTokenu.eLNawias))
			{
				bool done = false;
				gr = (Token)tabstos.Peek();
				while ((gr.GetStackPriority() >= PrioDopis) && (gr.GetKind() != ETipTokenu.eLNawias) && (!done))
				{
					gr = (Token)tabstos.Pop();
					tabkolejka.Enqueue(gr);
					if (tabstos.Count > 0)
						gr = (Token)tabstos.Peek();
					else
						done = true;
				}
				if ((zmtabtoken.GetKind() == ETipTokenu.eRNawias) && (gr.GetKind() == ETipTokenu.eLNawias))
					tabstos.Pop();
			}

			// Numbers are pushed here as well, and the next token moves them to the queue, because
			// their priority 9 is at least every input priority. The end marker is pushed too and
			// drained with the rest.
			if (zmtabtoken.GetKind() != ETipTokenu.eRNawias)
				tabstos.Push(zmtabtoken);
		} while (zmtabtoken.GetKind() != ETipTokenu.eKoniec);

		while (tabstos.Count > 0)
		{
			gr = (Token)tabstos.Pop();
			tabkolejka.Enqueue(gr);
		}

		while (tabkolejka.Count > 0)
		{
			gr = (Token)tabkolejka.Dequeue();
			if (gr.GetKind() == ETipTokenu.eLiczba)
				tabstos.Push(gr);
			else
			{
				Token a1, b;
				Token zmiennatoken = new Token(ETipTokenu.eBrak);
				zmiennatoken.SetKind(ETipTokenu.eLiczba);
				// Unary signs take one operand and binary operators take two. The operand popped
				// first is the right one, which matters for '-' and '/'. The end marker matches no
				// case and is not pushed back.
				switch (gr.GetKind())
				{
					case ETipTokenu.ePlus:
						a1 = (Token)tabstos.Pop();
						zmiennatoken.SetValue(a1.GetValue());
						break;

					case ETipTokenu.eDodOp2:
						a1 = (Token)tabstos.Pop();
						b = (Token)tabstos.Pop();
						zmiennatoken.SetValue(a1.GetValue() + b.GetValue());
						break;

					case ETipTokenu.eMinus:
						a1 = (Token)tabstos.Pop();
						zmiennatoken.SetValue(-a1.GetValue());
						break;

					case ETipTokenu.eOdjOp2:
						a1 = (Token)tabstos.Pop();
						b = (Token)tabstos.Pop();
						zmiennatoken.SetValue(b.GetValue() - a1.GetValue());
						break;

					case ETipTokenu.eMnozOp1:
						a1 = (Token)tabstos.Pop();
						b = (Token)tabstos.Pop();
						zmiennatoken.SetValue(a1.GetValue() * b.GetValue());
						break;

					case ETipTokenu.eDziel:
						a1 = (Token)tabstos.Pop();
						b = (Token)tabstos.Pop();
						// This check throws eDzielZero before decimal division could throw
						// DivideByZeroException.
						if (a1.GetValue() == 0)
							throw new EBladObliczenia(EBladObliczenia.eDzielZero);
						zmiennatoken.SetValue(b.GetValue() / a1.GetValue());
						break;
				}
				if (gr.GetKind() != ETipTokenu.eKoniec)
					tabstos.Push(zmiennatoken);
			}
		}
		gr = (Token)tabstos.Pop();
		return gr.GetValue();
	}
}


/// <summary>
/// Expression requires a whole fragment followed by the end marker. ExpressionFragment joins terms
/// with '+' or '-', Skladnik joins factors with '*' or '/', and Czynnik reads a number, a signed
/// factor or a bracketed fragment. Each loop reads one token too many and gives it back with
/// Unread. Syntax errors throw EBladObliczenia.
/// </summary>
internal sealed class Parser
{
	private Tokenizer PrzegladanyTekst;
	private Token zmienna;
	private bool OK;

	public Parser(Tokenizer a_ptr_tabtokens)
	{
		zmienna = new Token(ETipTokenu.eBrak);
		OK = false;
		PrzegladanyTekst = a_ptr_tabtokens;
	}

	public void Parse()
	{
		OK = Expression();
	}

	/// <summary>
	/// Hands out the last parse result once and resets it, so a second call without a new Parse
	/// returns false.
	/// </summary>
	public bool TakeResult()
	{
		bool zwrot;
		zwrot = OK;
		OK = false;
		return zwrot;
	}

	private bool Skladnik()
	{
		if (Czynnik())
		{
			while (true)
			{
				zmienna = PrzegladanyTekst.NextToken();
				if (zmienna.GetKind() == ETipTokenu.eMnozOp1)
				{
					if (Czynnik())
						continue;
					throw new EBladObliczenia(EBladObliczenia.wCzynnik);
				}
				if (zmienna.GetKind() == ETipTokenu.eDziel)
				{
					if (Czynnik())
						continue;
					throw new EBladObliczenia(EBladObliczenia.wCzynnik);
				}
				break;
			}
			PrzegladanyTekst.Unread();
			return true;
		}
		return false;
	}

	/// <summary>
	/// A leading '-' or '+' becomes unary eMinus or ePlus with priority 9, and the factor after it
	/// is wrapped in inserted '(' and ')' so the sign applies to that whole factor. Example: "-3*2"
	/// becomes [eMinus,(,3,),*,2,end], computed as (-3)*2 = -6. Each sign takes two more of the 50
	/// slots.
	/// </summary>
	private bool Czynnik()
	{
		zmienna = PrzegladanyTekst.NextToken();
		if (zmienna.GetKind() == ETipTokenu.eLiczba)
			return true;

		if (zmienna.GetKind() == ETipTokenu.eOdjOp1)
		{
			PrzegladanyTekst.ReplaceCurrent(ETipTokenu.eMinus, 9, 9);
			Token zmienna2 = new Token(ETipTokenu.eBrak);
			zmienna2.SetInputPriority(2);
			zmienna2.SetStackPriority(2);
			zmienna2.SetKind(ETipTokenu.eLNawias);
			PrzegladanyTekst.InsertToken(zmienna2);
			if (Czynnik())
			{
				zmienna2.SetInputPriority(1);
				zmienna2.SetStackPriority(1);
				zmienna2.SetKind(ETipTokenu.eRNawias);
				PrzegladanyTekst.InsertToken(zmienna2);
				return true;
			}
			else
				throw new EBladObliczenia(EBladObliczenia.wCzynnik);
		}

		if (zmienna.GetKind() == ETipTokenu.eDodOp1)
		{
			PrzegladanyTekst.ReplaceCurrent(ETipTokenu.ePlus, 9, 9);
			Token zmienna3 = new Token(ETipTokenu.eBrak);
			zmienna3.SetInputPriority(2);
			zmienna3.SetStackPriority(2);
			zmienna3.SetKind(ETipTokenu.eLNawias);
			PrzegladanyTekst.InsertToken(zmienna3);
			if (Czynnik())
			{
				zmienna3.SetInputPriority(1);
				zmienna3.SetKind(ETipTokenu.eRNawias);
				PrzegladanyTekst.InsertToken(zmienna3);
				return true;
			}
			else
				throw new EBladObliczenia(EBladObliczenia.wCzynnik);
		}

		if (zmienna.GetKind() == ETipTokenu.eLNawias)
		{
			if (!ExpressionFragment())
				throw new EBladObliczenia(EBladObliczenia.wWyrazenie);
			zmienna = PrzegladanyTekst.NextToken();
			if (zmienna.GetKind() == ETipTokenu.eRNawias)
				return true;
			throw new EBladObliczenia(EBladObliczenia.wNawiasP);
		}

		throw new EBladObliczenia(EBladObliczenia.wCzynnik);
	}

	/// <summary>
	/// A '+' or '-' reached here sits between terms, because Czynnik has already consumed any sign
	/// at the start of a factor, so it is marked binary with priority 6.
	/// </summary>
	private bool ExpressionFragment()
	{
		if (Skladnik())
		{
			while (true)
			{
				zmienna = PrzegladanyTekst.NextToken();
				if (zmienna.GetKind() == ETipTokenu.eDodOp1)
				{
					PrzegladanyTekst.ReplaceCurrent(ETipTokenu.eDodOp2, 6, 6);
					if (Skladnik())
						continue;
					throw new EBladObliczenia(EBladObliczenia.wSkladnik);
				}
				if (zmienna.GetKind() != ETipTokenu.eOdjOp1)
					break;
				PrzegladanyTekst.ReplaceCurrent(ETipTokenu.eOdjOp2, 6, 6);
				if (!Skladnik())
					throw new EBladObliczenia(EBladObliczenia.wSkladnik);
			}
			PrzegladanyTekst.Unread();
			return true;
		}
		return false;
	}

	/// <summary>
	/// After a fragment, any token other than the end marker, as in "2 3" or "2)", throws wZaDuzo.
	/// </summary>
	private bool Expression()
	{
		zmienna = PrzegladanyTekst.NextToken();
		if (zmienna.GetKind() == ETipTokenu.eKoniec)
			return true;
		PrzegladanyTekst.Unread();
		if (ExpressionFragment())
		{
			zmienna = PrzegladanyTekst.NextToken();
			if (zmienna.GetKind() == ETipTokenu.eKoniec)
				return true;
			throw new EBladObliczenia(EBladObliczenia.wZaDuzo);
		}
		return false;
	}
}
