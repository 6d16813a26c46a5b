/*
 * Describes a panel for display through its breaker counts, a distribution-only flag, names and a
 * string ID.
 */
namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IUIPanel
   {
       int NumberOfBreakers { get; set; }
       int  NumberOfActiveBreakers { get; set; }
       int NumberOfSpareBreakers { get; set; }
       bool IsPowerDistributionOnly { get; set; }
       string Name { get; set; }
       string ID { get; set; }
       string OwnerName { get; set; }
       /// <summary>
       /// Nullable, so a panel can have no transformer rating.
       /// </summary>
       double? TransformerKVA { get; set; }
   }
}
