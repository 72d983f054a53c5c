/*
 * Runs a list of device commands in order through a PythonCommunicator, each one started from the
 * previous command's response or timeout callback rather than from a loop. Commands are added,
 * optionally readdressed with SetAddress, and then run with ExecuteChain. The completed callback
 * gets true when the end of the list is reached and false when a Timeout handler returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Fenrevel.SignaLink
{
    public class CommandChain
    {
        private class Command
        {
            public string Address;
            public string Name;
            public string Param;
            public int Retries;
            public Action<string> Success;
            public Func<bool> Timeout;
            public Func<bool> Condition;

        }
        private readonly List<Command> Commands = new List<Command>();
        private int Current;

        public PythonCommunicator Communicator { get; set; }

        private readonly Action<bool> _completed;

        public CommandChain(PythonCommunicator communicator, Action<bool> completed)
        {
            Communicator = communicator;
            _completed = completed;
        }

        public void SetAddress(string addr)
        {
            // Overwrites the address of every command added so far; commands added later keep the
            // address they were given.
            Commands.ForEach(c => { c.Address = addr; });
        }

        public virtual void AddCommand(string address, string command, string param = null, Action<string> success = null, Func<bool> timeout = null, int retries = 0, Func<bool> condition = null)
        {
            Commands.Add(new Command
            {
                Address = address,
                Name = command,
                Param = param,
                Success = success,
                Timeout = timeout,
                Retries = retries,
                Condition = condition
            });
        }
        public bool IsExecuting;
        public void ExecuteChain()
        {
            Current = 0;
            IsExecuting = true;
            _stop = false;
            _onReady = null;
            ExecuteNextCommand();
        }
        private bool _stop;
        protected Action _onReady;
        public void StopChain()
        {
            _stop = true;

        }
        public void SkipNext()
        {
            // When called from a Success handler, this adds to the step that follows it, so one
            // command is passed over. Inside Success of index 1, Current becomes 2, then 3, and
            // index 3 runs next.
            Current++;
        }
        private void ExecuteNextCommand()
        {
            if (Current >= Commands.Count)
            {
                IsExecuting = false;
                _completed?.Invoke(true);
                return;
            }
            // A false Condition moves on without a device call, so a false Condition on the last
            // command still completes the chain with true.
            if (Commands[Current].Condition != null && !Commands[Current].Condition())
            {
                Current++;
                ExecuteNextCommand();
                return;
            }
            // A null Param still reaches the communicator as a one-item array holding null. That
            // adds only a trailing space, which SendIPC trims off.
            Communicator.ExecuteCommandWithResponse(Commands[Current].Address, Commands[Current].Name, val =>
            {
                // A stop request takes effect when the command in flight answers or times out;
                // _completed is not called then.
                if (_stop)
                {
                    IsExecuting = false;
                    _onReady?.Invoke();
                    return;
                }
                Commands[Current].Success?.Invoke(val.Data);
                Current++;
                ExecuteNextCommand();
            }, () =>
            {
                if (!IsExecuting) return;
                if (_stop)
                {
                    IsExecuting = false;
                    _onReady?.Invoke();
                    return;
                }

                // Without a Timeout handler the chain carries on past a timed-out command; Current
                // moves past it either way.
                var cont = true;
                if (Commands[Current].Timeout != null)
                    cont = Commands[Current].Timeout();
                Current++;
                if (cont)
                    ExecuteNextCommand();
                else
                {
                    IsExecuting = false;
                    _completed?.Invoke(false);
                }
            }, Commands[Current].Retries, Commands[Current].Param);
        }

    }
}
