/*
 * Wraps an ISqlProtocolProvider so that its blocking script calls run on the thread pool through
 * Task.Run, and exposes the loaded ports with lookups by port name. After each call the service
 * stores the provider that was returned and, when it is a SqlProtocolProvider, copies that
 * provider's Message and Error. An exception from the provider is caught and kept in Error rather
 * than rethrown.
 */
using System;
using System.Collections.Generic;
  using System.Linq;
  using System.Threading.Tasks;

namespace Galvinia.Installation.SqlServer
{
  public class SqlServerProtocolService
  {
    private ISqlProtocolProvider _protocolProvider;
    private const string DEFAULT_SQLINSTANCE = SqlProtocolProvider.SQLEXPRESS_INSTANCE_NAME;
    private string _error = "";
    private string _message = "";


    /// <summary>
    /// Passes scriptName to _protocolProvider object
    /// </summary>
    public SqlServerProtocolService(string scriptName, string updateScriptName = "", string scriptPath = "", string updateScriptPath = "")
    {
      // The service takes scriptPath third while the provider takes it second, so the arguments
      // are reordered here to match the provider.
      var p = new SqlProtocolProvider(
        scriptName, 
        scriptPath,
        updateScriptName,
        updateScriptPath);

      _protocolProvider = p;
      _message = p.Message;
      _error = p.Error;
      SqlInstanceName = DEFAULT_SQLINSTANCE;
    }


    /// <summary>
    /// Passes the existing instance of <see cref="ISqlProtocolProvider"/> to the service object 
    /// </summary>
    /// <param name="protocolProvider"></param>
    public SqlServerProtocolService(ISqlProtocolProvider protocolProvider)
    {
      // SqlInstanceName stays null here, and DetermineSqlInstanceName then falls back to
      // SQLEXPRESS.
      _protocolProvider = protocolProvider;
    }

    /// <summary>
    /// Gets or sets the error reported by the protocol provider
    /// </summary>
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

    /// <summary>
    /// Gets or sets the message reported by the protocol provider
    /// </summary>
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


    public virtual string SqlInstanceName { get; set; }

    public virtual SqlTcp SqlTcpProtocol => _protocolProvider.TcpProtocol;
    public virtual List<SqlPort> Ports => _protocolProvider.Ports;

    /// <summary>
    /// Prefers a non-empty argument that differs, ignoring case, from the current name, then one
    /// that differs from SQLEXPRESS, then the current name, then SQLEXPRESS. With SqlInstanceName
    /// MSSQL, passing sqlexpress returns sqlexpress, passing mssql returns mssql, and passing an
    /// empty string returns MSSQL.
    /// </summary>
    protected virtual string DetermineSqlInstanceName(string instanceName)
    {
      if (!String.IsNullOrEmpty(instanceName) && String.Compare(instanceName, SqlInstanceName, true) != 0)
      {
        return instanceName;
      }

      if (!String.IsNullOrEmpty(instanceName) && String.Compare(instanceName, DEFAULT_SQLINSTANCE, true) != 0)
      {
        return instanceName;
      }

      if (!String.IsNullOrEmpty(SqlInstanceName))
      {
        return SqlInstanceName;
      }

      return DEFAULT_SQLINSTANCE;

    }
    public virtual async Task<SqlServerProtocolService> LoadPorts(string sqlInstance = SqlProtocolProvider.SQLEXPRESS_INSTANCE_NAME)
    {
      // The provider's LoadPorts takes no instance name, so this result is only recorded in
      // SqlInstanceName.
      SqlInstanceName = DetermineSqlInstanceName(sqlInstance);

      try
      {
        _protocolProvider = await Task.Run(() => _protocolProvider.LoadPorts());
      }
      catch (Exception x)
      {
        _error = x.Message;
      }

      var p = _protocolProvider as SqlProtocolProvider;
      if (p != null)
      {
        _message = p.Message;
        // When the provider is a SqlProtocolProvider, its Error replaces the caught exception
        // message.
        _error = p.Error;
      }
      return this;
    }


    public virtual async Task<SqlServerProtocolService> UpdatePorts(int newTcpPort, string sqlInstanceName = SqlProtocolProvider.SQLEXPRESS_INSTANCE_NAME)
    {
      try
      {
        // The instance name goes to the provider unchanged, without DetermineSqlInstanceName, and
        // SqlInstanceName is not updated.
        this._protocolProvider = await Task.Run(() => _protocolProvider.UpdatePorts(sqlInstanceName, newTcpPort));
      }
      catch (Exception x)
      {
        _error = x.Message;
      }

      var p = _protocolProvider as SqlProtocolProvider;
      if (p != null)
      {
        _message = p.Message;
        _error = p.Error;
      }
      return this;
    }

    public virtual SqlPort GetTcpPort()
    {
      // Matches the name exactly, case included; when nothing matches, it returns a new SqlPort
      // with all properties null instead of null.
      return Ports.FirstOrDefault(p => p.name == "TcpPort") ?? new SqlPort();
    }

    public virtual SqlPort GetDynamicTcpPort()
    {
      // Unlike GetTcpPort, this throws InvalidOperationException when no entry is named
      // TcpDynamicPorts.
      return Ports.First(p => p.name == "TcpDynamicPorts");
    }

    public virtual List<SqlPort> GetSqlTcpPorts()
    {
      return _protocolProvider.Ports;
    }
  }

}
