using System;

namespace SelriTra
{
	public class ATCOMMAND
	{
		public ATCOMMAND(CommandType cmdtype, string[] cmd, string[] context, int timeout)
		{
			this.CmdType = cmdtype;
			this.Command = cmd;
			if (cmd.Length == 1)
			{
				this.commandnum = CommandNum.SINGLE;
			}
			else
			{
				this.commandnum = CommandNum.MULTI;
			}
			this.Cmd_Length = context.Length;
			this.ExecContexts = new string[this.Cmd_Length];
			for (int i = 0; i < this.Cmd_Length; i++)
			{
				if (context[i].Contains("$"))
				{
					string[] array = context[i].Split(new char[] { '$' });
					if (array.Length > 2)
					{
						this.ExecContexts[i] = array[0] + "$" + (array[1] + "$").Replace("FFFF$", Program.CmdIdx++.ToString("0000") + "$");
					}
					else
					{
						this.ExecContexts[i] = context[i].Replace("FFFF$", Program.CmdIdx++.ToString("0000") + "$");
					}
				}
				else
				{
					this.ExecContexts[i] = context[i];
				}
			}
			this.Timeout = timeout;
			this.SendTime = DateTime.Now.ToString();
		}

		public string[] FixedContexts = new string[] { "AT+ESLP=0", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+IMEI?", "AT+ESLP=1" };

		public string[] ExecContexts;

		public string[] Command;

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

		public string Failed_Items = "";

		public bool Cmd_CurrentResult = true;

		public bool Cmd_TotalResult = true;

		public string str_send;

		public string str_receive;

		public int exec_index;

		public int send_counter;
	}
}
