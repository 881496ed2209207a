/*
 * Evaluates an arithmetic expression made of decimal numbers, parentheses and the operators + - *
 * / % ^. PostFix first turns the infix text into postfix tokens joined by '|', using a stack of
 * operator characters and two priority tables. Run then splits those tokens and evaluates them on
 * mStack, a stack of doubles. Run calls PostFix itself, so a caller only constructs the object and
 * calls Run.
 */
using System;
using System.Collections.Generic;

using System.Collections;

namespace Ixmefen.Common
{
    /// <summary>
    /// To use this Calculator, the code may be:
    /// 
    /// 1. Calculator c = new Calculator("1+2");   
    /// 2. double result = c.Run();
    /// 3. textBox.Text = result.ToString(); 
    /// 
    /// </summary>
    public class Calculator
    {
        private string mInfix;
        /// <summary>
        /// Operand stack for Run: each number is pushed, and each operator replaces the top two
        /// values with its result.
        /// </summary>
        private Stack mStack;

        public Calculator(string expression)
        {
            //清空Stack
            mStack = new Stack();
            //将表达式传给mInfix
            mInfix = expression;
        }

        /// <summary>
        /// Example: "1+2" gives postfix "1|2|+". Run pushes 1 and 2, '+' pops both and pushes 3,
        /// and the final pop returns 3.
        /// </summary>
        public double Run()
        {
            string postfix = PostFix();
            double rtnVal = 0;
            string[] strPosts = postfix.Split('|');
            for (int i = 0; i < strPosts.Length; i++)
            {
                string op = strPosts[i];
                if (isOperand(op))
                {
                    rtnVal = Convert.ToDouble(op);
                    Push(rtnVal);
                }
                else
                {
                    CalculatePop(op);
                }
            }
            rtnVal = (double)mStack.Pop();
            return rtnVal;
        }
        #region support method
        //下面是Run的辅助函数，它们很自解释
        private bool isOperand(string op)
        {
            //多位字符即为数字
            bool isNum = true;
            // A token longer than one character always counts as a number. A single character
            // counts as a number only if it is a digit.
            if (op.Length <= 1)
            {
                isNum = Char.IsDigit(op[0]);
            }
            return isNum;
        }

        private void Push(double op)
        {
            mStack.Push(op);
        }

        private bool Pop(out double op1, out double op2)
        {
            bool isSuccess;
            try
            {
                // The right operand was pushed last, so it comes off first. For "5|2|-", op1 is 5
                // and op2 is 2, giving 3.
                op2 = (double)mStack.Pop();
                op1 = (double)mStack.Pop();
            }
            catch (InvalidOperationException)
            {
                // On an empty stack both outputs are set to zero so they are assigned, and false
                // tells the caller to give up.
                op2 = 0d;
                op1 = 0d;
                isSuccess = false;
                return isSuccess;
            }
            isSuccess = true;
            return isSuccess;
        }
        private void CalculatePop(string op)
        {
            double op1;
            double op2;
            if (!Pop(out op1, out op2))
            {
                // Emptying the stack drops the partial results of a malformed expression.
                mStack.Clear();
                return;
            }
            switch (op)
            {
                case "+":
                    Push(op1 + op2);
                    break;
                case "-":
                    Push(op1 - op2);
                    break;
                case "*":
                    Push(op1 * op2);
                    break;
                case "/":
                    // Division by zero pushes nothing and empties the stack rather than pushing an
                    // infinity.
                    if (op2 != 0d)
                        Push(op1 / op2);
                    else
                        mStack.Clear();
                    break;
                case "%":
                    Push(op1 % op2);
                    break;
                case "^":
                    Push(Math.Pow(op1, op2));
                    break;
                // An unknown operator consumes its two operands and pushes nothing.
                default:
                    break;
            }
        }
        #endregion
        #region support method
        //优先级
        private int IsoPrior(char op)
        {
            // In-stack priority of an operator already on the stack. '(' is low here, so later
            // operators stack above it, and '#' marks the bottom.
            switch (op)
            {
                case '(':
                    return 1;
                case '+': case '-':
                    return 3;
                case '*': case '/': case '%':
                    return 5;
                case '^':
                    return 7;
                case '#':
                    return 0;
                case ')':
                    return 8;
                default:
                    return -1;
            }
        }
        private int OsPrior(char op)
        {
            // Incoming priority of the character being read. Each operator's value here is one
            // below its in-stack value, so an equal operator already on the stack is output first,
            // and runs of + - or of ^ group from the left.
            switch (op)
            {
                case '(':
                    return 8;
                case '+': case '-':
                    return 2;
                case '*': case '/': case '%':
                    return 4;
                case '^':
                    return 6;
                case '#':
                    return 0;
                case ')':
                    return 1;
                default:
                    return -1;
            }
        }
        #endregion
        public string PostFix()
        {
            // The '#' sentinel ends the last operand and, having incoming priority 0, pops every
            // remaining operator to the output.
            string mInfixAdd = mInfix + "#";
            char c;
            string op;
            char[] infix = mInfixAdd.ToCharArray();

            //
            //中缀转后缀：中缀表达式的任何操作符都比"#"优先级高

            //
            Stack s = new Stack();

            //
            //将优先级最低的"#"压入堆栈

            //
            s.Push('#');
            string postfix = "";
            string operand = "";
            bool inOperand = false;
            for (int i = 0; i < infix.Length; i++)
            {
                if (Char.IsDigit(infix[i]) || infix[i] == '.')
                {
                    operand += infix[i].ToString();
                    inOperand = true;
                    continue;
                }
                if (inOperand)
                {
                    postfix = postfix + operand + "|";
                    operand = "";
                }
                inOperand = false;
                // Spaces only part operands and operators; they have no priority and go nowhere.
                if (Char.IsWhiteSpace(infix[i]))
                    continue;
                if (infix[i] == ')')
                {
                    // A ')' writes out operators down to the matching '(', which is discarded; the
                    // ')' itself is never pushed.
                    c = Convert.ToChar(s.Pop());
                    while (c != '(')
                    {
                        postfix = postfix + c.ToString() + "|";
                        c = Convert.ToChar(s.Pop());
                    }
                    continue;
                }
                c = Convert.ToChar(s.Pop());
                // In "1+2*3", at '*' the stacked '+' has priority 3, not above 4, so '*' is
                // stacked too, giving "1|2|3|*|+".
                while (IsoPrior(c) > OsPrior(infix[i]))
                {
                    postfix = postfix + c.ToString() + "|";
                    c = Convert.ToChar(s.Pop());
                }
                // The operator that stopped the loop was popped only for comparison, so it goes
                // back before the new one.
                s.Push(c);
                s.Push(infix[i]);
            }
            // Drops the trailing '|' left after the last token.
            op = postfix.Substring(0, postfix.Length - 1);
            return op;
        }
    }
}
