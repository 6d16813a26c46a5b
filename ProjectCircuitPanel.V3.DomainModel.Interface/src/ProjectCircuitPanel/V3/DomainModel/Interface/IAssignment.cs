namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    /// <summary>
    /// An object agregate that contains both panel id and breaker id. this object should be used only for ILoad assignments to panel/breaker
    /// </summary>
    public interface IAssignment
    {        
        /// <summary>
        /// With AssignmentID this names the place a load goes, such as panel and breaker.
        /// </summary>
        System.Guid ParentID { get; set; }  
        System.Guid AssignmentID { get; set; }
    }
}
