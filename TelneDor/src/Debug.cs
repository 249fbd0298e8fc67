/*
 * Writes timestamped diagnostic lines to the Crestron console, gated by two settings. The
 * isDebugEnabled flag must be true for anything to print. The overloads that take a Level also
 * need that level to be no higher than the configured one. Every line carries a prefix with the
 * time, the application number, the configured level and the module name. Enable, Disable and
 * SetLevelDebug change the flag and the level that all the print methods read.
 */
using System;
using Crestron.SimplSharp;

namespace TelneDor
{
    public class Debug
    {
        public string NameModule { get; set; }
        /// <summary>
        /// A public field with no lock. It is checked on every print, so setting it directly
        /// bypasses the level adjustment done in Enable.
        /// </summary>
        public bool isDebugEnabled;
        public Level LevelDebug
        {
            get
            {
                return _LevelDebug;
            }
            set
            {
                _LevelDebug = value;
            }
        }

        internal Level _LevelDebug;

        /// <summary>
        /// Computed once per instance as two digits, so application 1 gives "01".
        /// </summary>
        string App = InitialParametersClass.ApplicationNumber.ToString("00");
        public Debug() { }

        public Debug(string NameModule)
        {
            this.NameModule = NameModule;
        }

        /// <summary>
        /// Print console crestron with level message
        /// </summary>
        /// <param name="level"></param>
        /// <param name="message"></param>
        public void PrintLine(Level level, string message)
        {
            // The comparison uses the enum's integer order. With the configured level at Level2, a
            // Level3 message is skipped and a Level1 message prints. A Level.Disabled message (0)
            // always passes this check and depends only on isDebugEnabled.
            if (level <= _LevelDebug)
            {
                PrintLine(message);
            }
        }

        /// <summary>
        /// Print console crestron
        /// </summary>
        /// <param name="message"></param>
        public void PrintLine(string message)
        {
            if (isDebugEnabled)
                CrestronConsole.PrintLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Info" + (int)_LevelDebug + " | " + NameModule + " | " + message);
        }

        /// <summary>
        /// Print console crestron with level message
        /// </summary>
        /// <param name="level"></param>
        /// <param name="message"></param>
        /// <param name="args"></param>
        public void PrintLine(Level level, string message, params object[] args)
        {
            if (level <= _LevelDebug)
            {
                // Forwards the args array to the params overload, which hands it to
                // CrestronConsole for formatting.
                PrintLine(message, args);
            }
        }
        /// <summary>
        /// Print console crestron
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        public void PrintLine(string message, params object[] args)
        {
            if (isDebugEnabled)
                CrestronConsole.PrintLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Info" + (int)_LevelDebug + " | " + NameModule + " | " + message, args);
        }

        /// <summary>
        /// Print console crestron
        /// </summary>
        /// <param name="message"></param>
        public void Print(string message)
        {
            if (isDebugEnabled)
                CrestronConsole.Print(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Info" + (int)_LevelDebug + " | " + NameModule + " | " + message);
        }

        /// <summary>
        /// Print console crestron
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        public void Print(string message, params object[] args)
        {
            if (isDebugEnabled)
                CrestronConsole.Print(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Info" + (int)_LevelDebug + " | " + NameModule + " | " + message, args);
        }

        /// <summary>
        /// Enable debug crestron, Level Default =1
        /// </summary>
        public void Enable()
        {
            isDebugEnabled = true;
            // Keeps any level set earlier and only raises it from Disabled to Level1, so printing
            // actually starts.
            if (_LevelDebug == Level.Disabled)
            {
                _LevelDebug = Level.Level1;
            }
        }

        /// <summary>
        /// Disable debug crestron
        /// </summary>
        public void Disable()
        {
            isDebugEnabled = false;
            // Resetting the level here means a later Enable starts again at Level1.
            _LevelDebug = Level.Disabled;
        }

        /// <summary>
        /// Set Level print debug
        /// </summary>
        /// <param name="level"></param>
        public void SetLevelDebug(Level level)
        {
            _LevelDebug = level;
        }

        /// <summary>
        /// Set Level print debug
        /// </summary>
        /// <param name="level"></param>
        public void SetLevelDebug(ushort level)
        {
            try
            {
                // Only values 0 to 11 map to enum members. Any other value, such as 12, is ignored
                // without a message and the current level stays.
                if (Enum.IsDefined(typeof(Level), (int)level))
                {
                    _LevelDebug = (Level)level;
                }
            }
            catch (Exception ex)
            {
                CrestronConsole.Print(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " | App" + App + " | Err  |" + ex);
                ErrorLog.Error("Exception:{0}", ex);
            }
        }

        /// <summary>
        /// The members count up from Disabled = 0 to LevelMax = 11. Order matters because the print
        /// methods compare levels numerically.
        /// </summary>
        public enum Level
        {
            Disabled,
            Level1,
            Level2,
            Level3,
            Level4,
            Level5,
            Level6,
            Level7,
            Level8,
            Level9,
            Level10,
            LevelMax
        }
    }

}
