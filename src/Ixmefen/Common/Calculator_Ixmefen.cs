/*
 * Evaluates an arithmetic expression string in two passes. PostFix rewrites the infix text into
 * postfix tokens joined by '|', using a local operator stack, a '#' sentinel and two priority
 * tables, InStackPriority for operators already stacked and IncomingPriority for the one being
 * read. Run then splits those tokens, pushes each number on the field stack and lets Operation pop
 * two operands and push the result, so the last remaining value is the answer. Numbers are parsed
 * with the invariant culture, so '.' is the decimal point.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace Ixmefen.Common
{
    public class Calculator_Ixmefen
    {
        private string InputExpression;
        /// <summary>
        /// Operand stack of boxed doubles shared by Run, Operation and PopStack; it is created once
        /// in the constructor and not reset between Run calls.
        /// </summary>
        Stack st;

        public Calculator_Ixmefen(string expression)
        {
            InputExpression = expression;
            st = new Stack();
        }

        /// <summary>
        /// Example: "3+4*2" becomes "3|4|2|*|+"; 3, 4 and 2 are pushed, '*' replaces 4 and 2 with
        /// 8, and '+' replaces 3 and 8 with 11, which is popped and returned.
        /// </summary>
        public double Run()
        {
            string postFixVal = PostFix();
            string[] postFixVals = postFixVal.Split('|');
            double retVal = 0;
            string op = string.Empty;
            bool ops;
            for (int i = 0; i < postFixVals.Length; i++)
            {
                //Check if symbol is a number
                op = postFixVals[i];
                ops = IsNumber(op);
                if (ops == false)
                {
                    Operation(op);
                }
                else
                {
                    retVal = Convert.ToDouble(op, CultureInfo.InvariantCulture);
                    addDoStack(retVal);
                }
            }
            retVal = (double)st.Pop();
            return retVal;
        }

        /// <summary>
        /// A one-character token counts as a number only when it is a digit, so "+" or "^" are
        /// operators; any longer token is taken as a number, since PostFix emits operators one
        /// character at a time.
        /// </summary>
        private bool IsNumber(string op)
        {
            bool iso = false;
            if (op.Length <= 1)
            {
                iso = char.IsDigit(op[0]);
            }
            else
            {
                iso = true;
            }
            return iso;
        }

        //adding double value into stack
        private void addDoStack(double no)
        {
            st.Push(no);
        }

        /// <summary>
        /// y is the top of the stack (the right operand) and x the value below it (the left
        /// operand), so for "8|2|-" x is 8 and y is 2. Stack.Pop throws InvalidOperationException
        /// on an empty stack, reported here as false with both outputs zero.
        /// </summary>
        bool PopStack(out double x, out double y)
        {
            try
            {
                y = (double)st.Pop();
                x = (double)st.Pop();
            }
            catch(System.InvalidOperationException e)
            {
                y = 0;
                x = 0;
                return false;
            }
            return true;
        }

        private void Operation(string op)
        {
            double op2, op1;
            // op1 receives x and op2 receives y, so op1 is the left operand: "7|2|/" computes 7 /
            // 2. An operator string not matched below pops its operands and pushes nothing.
            bool ispop = PopStack(out op1, out op2);
            if(ispop == true)
            {
                if (op == "+")
                {
                    addDoStack(op1 + op2);
                }
                else if (op == "-")
                {
                    addDoStack(op1 - op2);
                }
                else if (op == "*")
                    st.Push(op1 * op2);
                else if (op == "/")
                {
                    // Division by zero empties the whole stack instead of pushing a result.
                    if (op2 == 0)
                    {
                        st.Clear();
                    }
                    else
                    {
                        st.Push(op1 / op2);
                    }
                }
                else if (op == "^")
                {
                    addDoStack(Math.Pow(op1, op2));
                }
                else if (op == "%")
                {
                    addDoStack(op1 % op2);
                }
            }
            else
            {
                // Fewer than two operands were available, so the stack is emptied.
                st.Clear();
            }
        }

        //Convert infix expression to postfix
        public string PostFix()
        {
            // The appended '#' has incoming priority 0, so reading it flushes any pending number
            // and pops every stacked operator ranked above 0 into the output; the '#' pushed first
            // has in-stack priority 0 and stops that popping.
            string postFix = InputExpression + "#";

            char[] chars = postFix.ToCharArray();
            // Holds boxed operator chars, hence Convert.ToChar on each Pop; it shadows the operand
            // field.
            Stack st = new Stack();
            st.Push('#');
            string strOutput = "";
            string strPreviousCharacters = "";
            char pop;

            bool previousCharacterIsDigit = false;

            string retVal = "";

            for (int i = 0; i < chars.Length; i++)
            {
                char ch = chars[i];
                // Digits and '.' are gathered into one number string, so "12.5" becomes a single
                // token.
                if (Char.IsDigit(ch) || ch == '.')
                {
                    strPreviousCharacters += ch.ToString();     //we keep the whole number in a string by itself
                    previousCharacterIsDigit = true;
                    continue;
                }

                if (previousCharacterIsDigit == true)
                {
                    // A number ends at the first character that is neither a digit nor '.',
                    // including the final '#'.
                    strOutput = strOutput + strPreviousCharacters + "|";
                    strPreviousCharacters = "";
                }
                previousCharacterIsDigit = false;
                // Spaces only part numbers and operators; they have no priority and go nowhere.
                if (Char.IsWhiteSpace(ch))
                    continue;

                // Operators are emitted until the matching '(' is popped; neither parenthesis is
                // written out, and ')' is never pushed.
                if (ch == ')')
                {
                    //pop everything out of the stack until the opening parenthesis
                    pop = Convert.ToChar(st.Pop());
                    while (pop != '(')
                    {
                        strOutput = strOutput + pop + "|";
                        pop = Convert.ToChar(st.Pop());
                    }
                }
                else
                {
                    pop = Convert.ToChar(st.Pop());
                    // Each in-stack rank is one above the same operator's incoming rank, so equal
                    // operators are left-associative: "8-3-2" yields "8|3|-|2|-", and "2^3^2"
                    // evaluates as (2^3)^2. The element that failed the test is pushed back before
                    // ch.
                    while (InStackPriority(pop) > IncomingPriority(ch))
                    {
                        strOutput = strOutput + pop + "|";
                        pop = Convert.ToChar(st.Pop());
                    }
                    st.Push(pop);
                    st.Push(ch);
                }
            }
            // Drops the trailing '|' separator.
            retVal = strOutput.Substring(0, strOutput.Length - 1);
            return retVal;
        }

        /// <summary>
        /// Once stacked, '(' ranks 1, so later operators pile above it, while its incoming rank 8
        /// lets it be pushed without popping anything. Characters not listed get -1.
        /// </summary>
        private int InStackPriority(char e)
        {
            int retVal = 0;
            char ops = e;
            switch (ops)
            {
                case '#':
                    retVal = 0;
                    break;
                case '(':
                    retVal = 1;
                    break;
                case ')':
                    retVal = 8;
                    break;
                case '-':
                case '+':
                    retVal = 3;
                    break;
                case '/':
                case '*':
                case '%':
                    retVal = 5;
                    break;
                case '^':
                    retVal = 7;
                    break;
                default:
                    retVal = -1;
                    break;
            }
            return retVal;
        }

        private int IncomingPriority(char e)
        {
            int retVal = 0;
            char ops = e;
            switch (ops)
            {
                case '#':
                    retVal = 0;
                    break;
                case '-':
                case '+':
                    retVal = 2;
                    break;
                case ')':
                    retVal = 1;
                    break;
                case '/':
                case '*':
                case '%':
                    retVal = 4;
                    break;
                case '^':
                    retVal = 6;
                    break;
                case '(':
                    retVal = 8;
                    break;
                default:
                    retVal = -1;
                    break;
            }

            return retVal;
        }
    }
}
