/*
 * Holds one AT command request: its type, command names, the context strings to send, a timeout,
 * and run bookkeeping fields that start at their defaults. The constructor marks the command as
 * single or multiple and stamps each context containing '$' with a serial number taken from
 * Program.CmdIdx.
 */
using System;
using System.Linq;

namespace BellaTra
{
    public class ATCOMMAND
    {
        public string[] ExecContexts, Command;
        public int Timeout;
        public int Cmd_Length;
        public CommandNum commandnum;
        public object Obj;
        public string SendTime;
        public CommandType CmdType;
        public CommandErrType CommandErrType;
        public CommandState CommandState;
        public CurrentState CurrentState;
        public CommandStep Step;
        public string str_send, str_receive;
        public int exec_index;
        public int send_counter;

        public string[] FixedContexts = { "AT+ESLP=0", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+QFCT=0217", "AT+ESLP=1" };
        public string Failed_Items = "";
        public bool Cmd_TotalResult = true;
        public bool Cmd_CurrentResult = true;

        public ATCOMMAND(CommandType cmdtype, string[]cmd, string[] context, int timeout)
        {
            CmdType = cmdtype;
            Command = cmd;
            // Exactly one command gives SINGLE; any other count, including zero, gives MULTI.
            if (cmd.Length == 1)
            {
                commandnum = CommandNum.SINGLE;
            }
            else
            {
                commandnum = CommandNum.MULTI;
            }

            Cmd_Length = context.Length;
            ExecContexts = new string[Cmd_Length];
            for (int i = 0; i < Cmd_Length; i++)
            {
                if (context[i].Contains("$"))
                {
                    // Drops the last five characters and appends the shared counter as four digits
                    // plus '$'; e.g. "ABC,0000$" with CmdIdx 7 becomes "ABC,0007$" and CmdIdx
                    // becomes 8. A string shorter than five characters makes Substring throw.
                    ExecContexts[i] = context[i].Substring(0, context[i].Length - 5) + (Program.CmdIdx++).ToString("0000") + "$";
                }
                else
                {
                    ExecContexts[i] = context[i];
                }
            }
            Timeout = timeout;
            SendTime = System.DateTime.Now.ToString();
        }
    }

    public enum CommandNum
    {
        SINGLE,
        MULTI,
    }

    public enum CommandType
    {
        READ,
        SEND,
    }

    public enum CommandErrType
    {
    }

    public enum CommandState
    {
    }

    public enum CurrentState
    {
    }

    public enum CommandStep
    {
    }

}
