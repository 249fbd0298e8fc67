using System;
using System.Text.RegularExpressions;
using Crestron.SimplSharp;

namespace TelneDor;

/// <summary>
/// Represents a command entity that can contain operational parameters for execution.
/// </summary>
public class Command
{
    /// <summary>
    /// Gets or sets the command type.
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Gets or sets the first command parameter.
    /// </summary>
    public string Param1 { get; set; }

    /// <summary>
    /// Gets or sets the second command parameter.
    /// </summary>
    public string Param2 { get; set; }

    /// <summary>
    /// Gets or sets the third command parameter.
    /// </summary>
    public string Param3 { get; set; }

    /// <summary>
    /// Gets or sets the fourth command parameter.
    /// </summary>
    public string Param4 { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to retrieve the value after setting it.
    /// </summary>
    /// <value>
    /// <c>true</c> if [automatic get]; otherwise, <c>false</c>.
    /// </value>
    public bool AutoGet { get; set; }

    /// <summary>
    /// Gets or sets a time to wait for response
    /// </summary>
    public ushort WaitResponse { get; set; }

    public ushort Priority { get; set; }

    /// <summary>
    /// Default constructor
    /// </summary>
    public Command()
    {
        // Type and the parameters stay null. GenerateCmd skips them and Equals treats them as
        // wildcards.
        AutoGet = false;
        WaitResponse = 0;
        Priority = 0;
    }

    /// <summary>
    /// Create constructor (SIMPL Compatible variables)
    /// </summary>
    /// <param name="type">command type (G:Get,S:Set,C:Command);</param>
    /// <param name="param1">first parameter</param>
    /// <param name="param2">second parameter</param>
    /// <param name="param3">third parameter</param>
    /// <param name="param4">fourth parameter</param>
    /// <param name="autoGet">hardware support auto get value</param>
    /// <param name="waitResponse">how long wait for response</param>
    /// <param name="priority">command priority</param>
    public Command(string type, string param1, string param2, string param3, string param4, ushort autoGet, ushort waitResponse, ushort priority)
    {        
        Create(type, param1, param2, param3, param4, autoGet, waitResponse, priority);
    }

    /// <summary>
    /// Create constructor (SIMPL Native Compatible variables)
    /// </summary>
    /// <param name="type">command type (G:Get,S:Set,C:Command);</param>
    /// <param name="param1">first parameter</param>
    /// <param name="param2">second parameter</param>
    /// <param name="param3">third parameter</param>
    /// <param name="param4">fourth parameter</param>
    /// <param name="autoGet">hardware support auto get value</param>
    /// <param name="waitResponse">how long wait for response</param>
    /// <param name="priority">command priority (<c>queueType</c>) </param>
    public Command(string type, string param1, string param2, string param3, string param4, ushort autoGet, ushort waitResponse, queueType priority)
    {
        // The queueType value is passed on as its underlying number.
        Create(type, param1, param2, param3, param4, autoGet, waitResponse, (ushort)priority);
    }

    /// <summary>
    /// Checks parameters equality
    /// </summary>
    public override bool Equals(object obj)
    {
        // If passed object is null or not same type, they are not equal
        if (obj == null || GetType() != obj.GetType())
            return false;
        Command other = (Command)obj;

        // Only the parameters are compared; an empty parameter matches any value
        bool param1Match = string.IsNullOrEmpty(Param1) || Param1 == other.Param1;
        bool param2Match = string.IsNullOrEmpty(Param2) || Param2 == other.Param2;
        bool param3Match = string.IsNullOrEmpty(Param3) || Param3 == other.Param3;
        bool param4Match = string.IsNullOrEmpty(Param4) || Param4 == other.Param4;

        return param1Match && param2Match && param3Match && param4Match;
    }

    public override int GetHashCode()
    {
        // Combine hash codes from all relevant properties

        int hash = 17;
        // Only the four parameters are hashed, with null hashed as empty. The result starts at 17
        // and, for each parameter, is multiplied by 23 before that parameter's hash is added.
        hash = hash * 23 + (Param1 ?? "").GetHashCode();
        hash = hash * 23 + (Param2 ?? "").GetHashCode();
        hash = hash * 23 + (Param3 ?? "").GetHashCode();
        hash = hash * 23 + (Param4 ?? "").GetHashCode();
        return hash;
    }

    public static bool operator ==(Command left, Command right)
    {
        // Check for null references first
        if (ReferenceEquals(left, right))
            return true; // Handles both objects null or same instance

        if (left is null || right is null)
            return false; // One null, one not, can't be equal

        // The left operand's empty parameters are the wildcards, so a == b and b == a can
        // disagree.
        return left.Equals(right);
    }

    public static bool operator !=(Command left, Command right)
    {
        return !(left == right);
    }

    # region TOSTRING

    /// <summary>
    /// returns a string with the full object information, mostly for debug purpose
    /// </summary>
    public override string ToString()
    {
        return "<" + Type + " | " + Param1 + " | " + Param2 + " | " + Param3 + " | " + Param4 + " | GET:" + AutoGet + " WaitResp:" + WaitResponse + " Priority:" + Priority + ">";
    }

    # endregion TOSTRING

    # region GENERATE COMMAND / CREATE COMMAND

    /// <summary>
    /// combines all the supplied parameters to a valid command string
    /// </summary>
    /// <param name="autoGet">do reload the rest param after set.</param>
    /// <param name="waitResponse">time to wait for response</param>
    /// <returns>a valid command string</returns>
    public string GenerateCmd(bool autoGet, ushort waitResponse)
    {
        // These values are stored on the instance but do not appear in the returned string.
        AutoGet = autoGet;
        WaitResponse = waitResponse;
        return GenerateCmd();
    }

    /// <summary>
    /// combines all the supplied parameters to a valid command string
    /// </summary>
    /// <returns>a valid command string</returns>
    public string GenerateCmd()
    {
        var args = new System.Collections.Generic.List<string>();
        // Null or empty parts are skipped rather than kept as placeholders. Type "S", Param1
        // "Level", an empty Param2 and Param3 "10" give "S Level 10\n", moving Param3 into second
        // position.
        if (!string.IsNullOrEmpty(Type)) args.Add(Type);
        if (!string.IsNullOrEmpty(Param1)) args.Add(Param1);
        if (!string.IsNullOrEmpty(Param2)) args.Add(Param2);
        if (!string.IsNullOrEmpty(Param3)) args.Add(Param3);
        if (!string.IsNullOrEmpty(Param4)) args.Add(Param4);
        // Parts are joined unquoted, so a parameter containing spaces is sent as several words.
        return string.Join(" ", args.ToArray()) + "\n";
    }

    /// <summary>
    /// creates a valid command object from the supplied parameter (compatible with SIMPL+)
    /// </summary>
    /// <param name="type">command type (G:Get,S:Set,C:Command);</param>
    /// <param name="param1">first parameter</param>
    /// <param name="param2">second parameter</param>
    /// <param name="param3">third parameter</param>
    /// <param name="param4">fourth parameter</param>
    /// <param name="autoGet">hardware support auto get value</param>
    /// <param name="waitResponse">how long wait for response</param>
    /// <param name="priority">command priority</param>
    public void Create(string type, string param1, string param2, string param3, string param4, ushort autoGet, ushort waitResponse, ushort priority)
    {
        Type = type;
        Param1 = param1;
        Param2 = param2;
        Param3 = param3;
        Param4 = param4;
        // Only 1 means true; 2 or any other value gives false.
        AutoGet = autoGet == 1;
        WaitResponse = waitResponse;
        Priority = priority;
    }

    /// <summary>
    /// creates a valid command object from the supplied data (type: cmd param1 param2)
    /// data is split on whitespace into up to four parameters; quoted sequences are kept together and their quotes removed.
    /// </summary>
    /// <param name="type">command type (G:Get,S:Set,C:Command);</param>
    /// <param name="data">combined cmd,param1,param2</param>
    /// <param name="autoGet">hardware support auto get value</param>
    /// <param name="waitResponse">how long wait for response</param>
    /// <param name="priority">command priority</param>
    public void CreateWithData(string type, string data, ushort autoGet, ushort waitResponse, ushort priority)
    {
        Type = type;
        AutoGet = autoGet == 1;
        WaitResponse = waitResponse;
        Priority = priority;

        try
        {
            var pars = new System.Collections.Generic.List<string>();
            // Each match is either a double-quoted run (at least one character between the quotes)
            // or a run of non-whitespace, so `Level "Main Out" 5` yields "Level", "Main Out" and
            // "5".
            var regex = new Regex(@"[\""].+?[\""]|\S+");
            var matches = regex.Matches(data);

            foreach (Match m in matches)
            {
                // Every quote is removed, including ones inside an unquoted token, so a bare `""`
                // becomes an empty parameter.
                var par = m.Value.Replace("\"", "");
                pars.Add(par);
            }

            // Tokens beyond the fourth are dropped, and missing ones become empty strings rather
            // than null.
            Param1 = pars.Count > 0 ? pars[0] : "";
            Param2 = pars.Count > 1 ? pars[1] : "";
            Param3 = pars.Count > 2 ? pars[2] : "";
            Param4 = pars.Count > 3 ? pars[3] : "";
        }
        catch (Exception e)
        {
            // A null data makes Matches throw. Type, AutoGet, WaitResponse and Priority are
            // already set by then, and the four parameters keep their previous values.
            ErrorLog.Error("Error encountered into command.Create({0},{1}) Exception:{2}", type, data, e.Message);
            CrestronConsole.PrintLine("command.Create({0},{1}) Stack info:{2}", type, data, e.StackTrace);
        }
    }

    # endregion GENERATE COMMAND / CREATE COMMAND
}
