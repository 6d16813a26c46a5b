/*
 * Obtains a SQL Server TCP protocol description as JSON, either by running a PowerShell script and
 * capturing its standard output or from a supplied string or file, and deserializes it into SqlTcp
 * with its list of SqlPort entries. Every load path ends in Initialize, which copies the result
 * into Ports, ManagementNamespace, ManagementVersion and TcpProtocol. A second script is run with
 * an instance name and a port number to change the configured port. The script runners leave a
 * readable trace in Message and the script's standard error or exception text in Error, and
 * LoadPorts and UpdatePorts wrap failures in ApplicationException.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using NLog;


namespace Galvinia.Installation.SqlServer
{

  /// <summary>
  /// Represents a serializable type that holds details about a 
  /// Sql Tcp Port.
  /// </summary>
  public class SqlPort
  {
    /// <summary>
    /// Gets or sets the name of the sql tcp port
    /// </summary>
    public string name   { get; set; }

    /// <summary>
    /// Gets or sets the protocol.
    /// </summary>
    public string protocol   { get; set; }

    /// <summary>
    /// Gets or sets the port number
    /// </summary>
    [JsonProperty("port")]
    public string port   { get; set; }   
  }

  /// <summary>
  /// Root object of the protocol JSON; Json.NET maps the keys namespace, version and ports onto
  /// these members, and the @ prefix lets the C# keyword namespace serve as a property name.
  /// </summary>
  public class SqlTcp
  {

    public string @namespace { get; set; }
    public string version { get; set; }
    public List<SqlPort> ports { get; set; }
  }

  /// <summary>
  /// Keeps the script names and paths set by the constructor and reuses them on each LoadPorts and
  /// UpdatePorts call; both calls return this same instance, so they can be chained.
  /// </summary>
  public class SqlProtocolProvider : ISqlProtocolProvider
  {
    public const string SQLEXPRESS_INSTANCE_NAME = "SQLEXPRESS";
    public const string DEFAULT_GETPORTS_POWERSHELL_SCRIPTNAME = "GetSqlPorts.ps1";
    public const string DEFAULT_UPDATEPORTS_POWERSHELL_SCRIPTNAME = "UpdateSqlPorts.ps1";
    /// <summary>
    /// Created once in the static constructor and shared by all instances.
    /// </summary>
    private static Logger _logger;
    public static Logger Logger => _logger;

    static SqlProtocolProvider()
    {
      _logger = NLog.LogManager.GetLogger("f");
    }

    /// <summary>
    /// Each script run replaces both of these, and LoadPorts and UpdatePorts add the exception text
    /// to Error when a run fails.
    /// </summary>
    private string _error = "";
    private string _message = "";
    protected string _scriptName = "";
    protected string _scriptPath = "";
    protected string _updateScriptName = "";
    protected string _updateScriptPath = "";

    /// <summary>
    /// Starts empty and is refilled in place by Initialize rather than replaced, so a caller
    /// holding this list sees each reload.
    /// </summary>
    public virtual List<SqlPort> Ports { get; set; } = new List<SqlPort>();

    public SqlProtocolProvider()
    {

    }

    /// <summary>
    /// Parses the JSON at once, and null or whitespace text throws ArgumentException; no script
    /// names are set, so a later LoadPorts or UpdatePorts call does nothing.
    /// </summary>
    public SqlProtocolProvider(string sqlProtocolJson)
    {
      Initialize(LoadFromJson(sqlProtocolJson));
    }

    /// <summary>
    /// Ports is cleared before copying, so after a reload it holds only the new entries, in JSON
    /// order; if the JSON has no ports array, AddRange receives null and throws
    /// ArgumentNullException after the clear.
    /// </summary>
    protected virtual void Initialize(SqlTcp sqlTcp)
    {
      if (sqlTcp == null)
      {
        throw new ArgumentNullException("sqlTcp");
      }

      this.ManagementNamespace = sqlTcp.@namespace;
      this.ManagementVersion = sqlTcp.version;
      this.Ports.Clear();
      this.Ports.AddRange(sqlTcp.ports);
      // TcpProtocol keeps the deserialized object itself, so its ports list and Ports are separate
      // lists that hold the same SqlPort instances.
      this.TcpProtocol = sqlTcp;


    }


    /// <summary>
    /// Empty or whitespace script names fall back to GetSqlPorts.ps1 and UpdateSqlPorts.ps1. The
    /// path checks below only write debug log entries: a missing directory or file does not throw
    /// here and shows up only when PowerShell runs the script.
    /// </summary>
    public SqlProtocolProvider(string scriptName, string scriptPath = "", string updateScriptName = "", string updateScriptPath = "")
      : this()
    {
      _scriptName = scriptName;
      _scriptPath = scriptPath;
      _updateScriptPath = updateScriptPath;

      if (String.IsNullOrWhiteSpace(scriptName))
      {
        _scriptName = DEFAULT_GETPORTS_POWERSHELL_SCRIPTNAME;
      }
      else
      {
        _scriptName = scriptName;
      }

      if (string.IsNullOrWhiteSpace(updateScriptName))
      {
        _updateScriptName = DEFAULT_UPDATEPORTS_POWERSHELL_SCRIPTNAME;
      }
      else
      {
        _updateScriptName = updateScriptName;
      }

      _logger.Debug("Logger started.");
      _logger.Debug($"Loaded Script: {_scriptName}");
      _logger.Debug($"Loaded Script: {_updateScriptName}");
      // With scriptPath empty, Path.Combine returns just the script name, so the logged path is
      // relative to the current directory.
      _logger.Debug($"Checking path: {Path.Combine(scriptPath, _scriptName)}...");

      if (Directory.Exists(scriptPath))
      {
        if (File.Exists(Path.Combine(scriptPath, _scriptName)))
        {
          _logger.Debug($"Path found: {Path.Combine(scriptPath, _scriptName)}");
        }
        else
        {
          _logger.Debug($"Path not found: {Path.Combine(scriptPath, _scriptName)}");
        }

      }
      else if (String.IsNullOrWhiteSpace(scriptPath))
      {
        _logger.Debug($"Path for 'scriptPath' not specified > Using default directory : {Directory.GetCurrentDirectory()}");
      }
      else
      {
        _logger.Debug($"Path not found: {scriptPath}");
      }

      _logger.Debug($"Checking path: {Path.Combine(updateScriptPath, _updateScriptName)}...");

      if (Directory.Exists(updateScriptPath))
      {
        if (File.Exists(Path.Combine(updateScriptPath, _updateScriptName)))
        {
          _logger.Debug($"Path found: {Path.Combine(updateScriptPath, _updateScriptName)}");
        }
        else
        {
          _logger.Debug($"Path not found: {Path.Combine(updateScriptPath, _updateScriptName)}");
        }

        _logger.Debug($"Path found: {updateScriptPath}");

      }
      else if (String.IsNullOrWhiteSpace(updateScriptPath))
      {
        _logger.Debug($"Path for 'updateScriptPath' not specified > Using default directory : {Directory.GetCurrentDirectory()}");
      }
      else
      {
        _logger.Debug($"Path not found: {updateScriptPath}");
      }
    }

    public virtual string Error
    {
      get
      {
        return _error;
      }
      set
      {
        _error = value;
      }

    }

    public virtual string Message
    {
      get
      {
        return _message;
      }
      set
      {
        _message = value;
      }

    }

    public virtual string ManagementNamespace { get; set; }

    public virtual string ManagementVersion { get; set; }

    public virtual SqlTcp TcpProtocol { get; set; }


    /// <summary>
    /// Runs the load script and replaces the port data through Initialize only when the script
    /// prints something; empty output leaves Ports unchanged. Any failure, including JSON that does
    /// not parse, is added to Error on a new line and rethrown as ApplicationException with the
    /// original as its inner exception.
    /// </summary>
    public virtual ISqlProtocolProvider LoadPorts()
    {
      try
      {
        if (!String.IsNullOrEmpty(_scriptName))
        {

          var json = this.LoadPortsByPowershellScript(_scriptName, _scriptPath);
          if (!String.IsNullOrEmpty(json))
          {
            this.Initialize(LoadFromJson(json));
          }

        }
        return this;
      }
      catch (Exception x)
      {
        _error = $"{_error}{Environment.NewLine}{x}";
        _logger.Error(_error);

        throw new ApplicationException(_error, x);
      }

    }

    /// <summary>
    /// Runs the update script but does not reload Ports, so LoadPorts must be called again to see
    /// the new port.
    /// </summary>
    public virtual ISqlProtocolProvider UpdatePorts(string sqlInstanceName, int tcpPortNumber)
    {
      try
      {
        if (!String.IsNullOrEmpty(_updateScriptName))
        {

          this.UpdatePortsByPowershellScript(sqlInstanceName, tcpPortNumber, _updateScriptName, _updateScriptPath);

        }
        return this;
      }
      catch (Exception x)
      {
        _error = $"{_error}{Environment.NewLine}{x}";
        _logger.Error(_error);

        throw new ApplicationException(_error, x);
      }

    }


    /// <summary>
    /// Starts powershell.exe on scriptPath\scriptName and returns everything the script writes to
    /// standard output, which LoadPorts treats as the JSON text. The exit code is not checked here,
    /// and Error is replaced by whatever the script wrote to standard error.
    /// </summary>
    public virtual string LoadPortsByPowershellScript(string scriptName, string scriptPath = "")
    {

      if (String.IsNullOrEmpty(scriptName))
      {
        throw new ArgumentException("'scriptName' cannot be null or empty.", "scriptName");
      }

      if (String.IsNullOrEmpty(scriptPath))
      {
        scriptPath = Directory.GetCurrentDirectory();
      }

      string results = "";
      try
      {
        var p = new Process();
        p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
        p.StartInfo.FileName = "powershell.exe";

        _message = $"Loading from path: {scriptPath}\\{scriptName}";
        _logger.Info($"[SqlProvider.{nameof(LoadPortsByPowershellScript)}] {_message}");


        // For example, scriptPath C:\Scripts with the default name gives -File
        // "C:\Scripts\GetSqlPorts.ps1", joined with a literal backslash rather than Path.Combine.
        var args = $"-windowstyle hidden -noninteractive -nologo -File \"{scriptPath}\\{scriptName}\"";
        _logger.Info($"[SqlProvider.{nameof(LoadPortsByPowershellScript)}] Script args: {args}");

        p.StartInfo.Arguments = args;
        p.StartInfo.RedirectStandardOutput = true;
        p.StartInfo.RedirectStandardError = true;
        p.StartInfo.UseShellExecute = false;
        p.StartInfo.CreateNoWindow = true;
        p.Start();

        // Stderr is read in the background while stdout is read, so neither pipe buffer can fill
        // and block both processes.
        var errorReader = p.StandardError.ReadToEndAsync();
        results = p.StandardOutput.ReadToEnd();
        _logger.Info($"[SqlProvider.{nameof(LoadPortsByPowershellScript)}] Script results: {results}");
        _message = $"{_message}{Environment.NewLine}{Environment.NewLine}{results}";

        // Result blocks until the stderr read that began before the stdout read has finished.
        _error = errorReader.Result;
        if (!String.IsNullOrWhiteSpace(_error))
        {
          _logger.Warn($"[SqlProvider.{nameof(LoadPortsByPowershellScript)}] Script error: {_error}");
        }
        p.WaitForExit();

      }
      catch (Exception x)
      {
        // The exception text replaces Error before the rethrow; LoadPorts and UpdatePorts then add
        // the exception text again when they wrap it.
        _error = x.ToString();
        _logger.Error(_error);
        throw;
      }

      return results;
    }

    /// <summary>
    /// Reads the whole file and loads it the same way as the JSON constructor; a relative jsonPath
    /// resolves against the current directory.
    /// </summary>
    protected virtual void LoadFromJsonFile(string jsonPath)
    {
      if (String.IsNullOrWhiteSpace(jsonPath))
      {
        _logger.Error("'jsonPath' cannot be null or whitespace.");
        throw new ArgumentException("'jsonPath' cannot be null or whitespace.", "jsonPath");
      }

      var json = File.ReadAllText(jsonPath);

      this.Initialize(LoadFromJson(json));

    }

    protected virtual SqlTcp LoadFromJson(string jsonText)
    {
      if (String.IsNullOrWhiteSpace(jsonText))
      {
        _logger.Error("'jsonText' cannot be null or whitespace.");
        throw new ArgumentException("'jsonText' cannot be null or whitespace.", "jsonText");
      }

      // Json.NET returns null for the literal JSON null, which Initialize then rejects with
      // ArgumentNullException.
      return JsonConvert.DeserializeObject<SqlTcp>(jsonText);
    }


    /// <summary>
    /// Works like the load runner but passes the instance name and the port as script parameters,
    /// and treats a nonzero exit code as a failure by raising ApplicationException with the
    /// captured standard error.
    /// </summary>
    public virtual ISqlProtocolProvider UpdatePortsByPowershellScript(string sqlInstanceName, int tcpPortNumber, string updateScriptName, string updateScriptPath = "")
    {

      if (String.IsNullOrEmpty(updateScriptName))
      {
        throw new ArgumentException("'updateScriptName' cannot be null or empty.", "updateScriptName");
      }

      // A blank instance name targets the SQLEXPRESS instance.
      if (String.IsNullOrWhiteSpace(sqlInstanceName))
      {
        sqlInstanceName = SQLEXPRESS_INSTANCE_NAME;

      }

      if (String.IsNullOrEmpty(updateScriptPath))
      {
        updateScriptPath = Directory.GetCurrentDirectory();
      }

      try
      {

        var p = new Process();
        p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
        p.StartInfo.FileName = "powershell.exe";

        _message = $"Updating from path: {updateScriptPath}\\{updateScriptName}";
        _logger.Info($"[SqlProvider.{nameof(UpdatePortsByPowershellScript)}] {_message}");


        // Example: instance MSSQL and port 1433 add -instance "MSSQL" -port 1433; the port is an
        // int and needs no quoting, while the instance name goes through SanitizeQuotedArgument
        // first.
        var args = $"-windowstyle hidden -noninteractive -nologo -File \"{updateScriptPath}\\{updateScriptName}\" -instance \"{SanitizeQuotedArgument(sqlInstanceName)}\" -port {tcpPortNumber}";
        _logger.Info($"[SqlProvider.{nameof(UpdatePortsByPowershellScript)}] Script args: {args}");

        p.StartInfo.Arguments = args;
        p.StartInfo.RedirectStandardOutput = true;
        p.StartInfo.RedirectStandardError = true;
        p.StartInfo.UseShellExecute = false;
        p.StartInfo.CreateNoWindow = true;
        p.Start();

        var errorReader = p.StandardError.ReadToEndAsync();
        var results = p.StandardOutput.ReadToEnd();
        _logger.Info($"[SqlProvider.{nameof(UpdatePortsByPowershellScript)}] Script results: {results}");
        _message = $"{_message}{Environment.NewLine}{Environment.NewLine}{results}";

        _error = errorReader.Result;
        if (!String.IsNullOrWhiteSpace(_error))
        {
          _logger.Warn($"[SqlProvider.{nameof(UpdatePortsByPowershellScript)}] Script error: {_error}");
        }
        p.WaitForExit();
        if (p.ExitCode != 0)
        {
          // Thrown inside the try, so the catch below still logs it and stores its text in Error
          // before rethrowing.
          throw new ApplicationException($"Update script exited with code {p.ExitCode}: {_error}");
        }
      }
      catch (Exception x)
      {
        _error = x.ToString();
        _logger.Error(_error);
        throw;
      }


      return this;
    }

    /// <summary>
    /// Removes characters that would end a quoted command line argument early.
    /// </summary>
    private static string SanitizeQuotedArgument(string value)
    {
      if (String.IsNullOrEmpty(value))
      {
        return value;
      }

      // Double quotes are removed wherever they appear, and trailing backslashes are trimmed
      // because a backslash right before the closing quote would escape it under the usual Windows
      // command-line parsing; for example, My"Inst\ becomes MyInst.
      return value.Replace("\"", String.Empty).TrimEnd('\\');
    }

  }

  /// <summary>
  /// Both operations return a provider, which SqlServerProtocolService stores in place of its
  /// current one.
  /// </summary>
  public interface ISqlProtocolProvider
  {
    string ManagementNamespace { get; set; }
    string ManagementVersion { get; set; }
    List<SqlPort> Ports { get; set; }
    SqlTcp TcpProtocol { get; set; }

    ISqlProtocolProvider LoadPorts();
    ISqlProtocolProvider UpdatePorts(string sqlInstanceName, int tcpPortNumber);





  }

}
