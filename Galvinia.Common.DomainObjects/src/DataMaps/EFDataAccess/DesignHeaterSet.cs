/*
 * Registers the AutoMapper maps in both directions between the Entity Framework DesignHeaterSet
 * entity and the DesignHeaterSet data object, choosing one of two map sets from an appSettings
 * feature flag read once when CreateMap runs. In both sets the heater-set ID, name, length, watts
 * and current members are copied and all other members are ignored. With the flag on, the
 * entity-to-object map also builds the child MIQ heaters through the static Mapper.
 */
using AutoMapper;
using System;
using System.Configuration;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
  public static class DesignHeaterSet
  {
    public static void CreateMap(IMapperConfigurationExpression cfg)
    {
      var flagName = "FeatureFlag.V2.PanelCircuitAssignment";
      // Re-reads appSettings so a config edit made after startup is seen here. The key match
      // ignores case, and a missing key reads as off.
      var flagOn = new Func<string, bool>(name =>
      {
        ConfigurationManager.RefreshSection("appSettings");
        if (!ConfigurationManager.AppSettings.AllKeys.Any(a => string.Compare(a, name, true) == 0))
        {
          return false;
        }
        var value = ConfigurationManager.AppSettings[name];
        // Only the exact string "1" turns the flag on: "true", "01" or " 1" all give false.
        return value == "1";
      })(flagName);
      // The flag only decides which maps get registered, so changing the setting after
      // configuration is built has no effect on mapping.
      if (flagOn)
      {
        // Entity to data object with the flag on. Members not listed here stay at their defaults
        // because of ForAllOtherMembers.
        cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignHeaterSet, DataObjects.DesignHeaterSet>().ForMember(dest => dest.DesignHeaterSetID, opt => { opt.MapFrom(src => src.DesignHeaterSetID); }).
        ForMember(dest => dest.HeaterSetName, opt => { opt.MapFrom(src => src.HeaterSetName); }).
        ForMember(dest => dest.Length, opt => { opt.MapFrom(src => src.Length); }).
        ForMember(dest => dest.OperatingWatts, opt => { opt.MapFrom(src => src.OperatingWatts); }).
        ForMember(dest => dest.OperatingCurrent, opt => { opt.MapFrom(src => src.OperatingCurrent); }).
        ForMember(dest => dest.MaximumCurrent, opt => { opt.MapFrom(src => src.MaximumCurrent); }).
        ForMember(dest => dest.CurrentBOW, opt => { opt.MapFrom(src => src.CurrentBOW); }).
        ForMember(dest => dest.CurrentTOW, opt => { opt.MapFrom(src => src.CurrentTOW); }).
        AfterMap((src, dest, context) =>
                 {
                   // Throws if the entity's DesignMIQHeaters or the target's DesignMIQHeaters is
                   // null, since foreach and Add dereference them.
                   foreach (var miq in src.DesignMIQHeaters)
                   {
                     // Uses the static Mapper rather than context, so the DesignMIQHeater map must
                     // already be registered in the static configuration before the first heater
                     // set is mapped.
                     var m = Mapper.Map<Galvinia.Common.EFDataAccess.Model.DesignMIQHeater, DataObjects.DesignMIQHeater>(miq);
                     // Gives each child a back-reference to the new parent before it is added to
                     // the parent's list.
                     m.DesignHeaterSet = dest;
                     dest.DesignMIQHeaters.Add(m);
                   }
                 }).
        ForAllOtherMembers(opt => opt.Ignore());

        // Data object back to entity. The child heater list is not mapped back, and the foreign
        // key is taken from the connection's ID.
        cfg.CreateMap<DataObjects.DesignHeaterSet, Galvinia.Common.EFDataAccess.Model.DesignHeaterSet>().
        ForMember(dest => dest.DesignHeaterSetID, opt => { opt.MapFrom(src => src.DesignHeaterSetID); }).
        ForMember(dest => dest.DesignConnectionID, opt => { opt.MapFrom(src => src.DesignConnection.ID); }).
        ForMember(dest => dest.HeaterSetName, opt => { opt.MapFrom(src => src.HeaterSetName); }).
        ForMember(dest => dest.Length, opt => { opt.MapFrom(src => src.Length); }).
        ForMember(dest => dest.OperatingWatts, opt => { opt.MapFrom(src => src.OperatingWatts); }).
        ForMember(dest => dest.OperatingCurrent, opt => { opt.MapFrom(src => src.OperatingCurrent); }).
        ForMember(dest => dest.MaximumCurrent, opt => { opt.MapFrom(src => src.MaximumCurrent); }).
        ForMember(dest => dest.CurrentBOW, opt => { opt.MapFrom(src => src.CurrentBOW); }).
        ForMember(dest => dest.CurrentTOW, opt => { opt.MapFrom(src => src.CurrentTOW); }).
        ForAllOtherMembers(opt =>  opt.Ignore());

        
      }
      else
      {

        // Map used when the flag is off or its key is absent. Its scalar members match the flag-on
        // map.
        cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignHeaterSet, DataObjects.DesignHeaterSet>().ForMember(dest => dest.DesignHeaterSetID, opt => { opt.MapFrom(src => src.DesignHeaterSetID); }).
   ForMember(dest => dest.HeaterSetName, opt => { opt.MapFrom(src => src.HeaterSetName); }).
   ForMember(dest => dest.Length, opt => { opt.MapFrom(src => src.Length); }).
   ForMember(dest => dest.OperatingWatts, opt => { opt.MapFrom(src => src.OperatingWatts); }).
   ForMember(dest => dest.OperatingCurrent, opt => { opt.MapFrom(src => src.OperatingCurrent); }).
   ForMember(dest => dest.MaximumCurrent, opt => { opt.MapFrom(src => src.MaximumCurrent); }).
   ForMember(dest => dest.CurrentBOW, opt => { opt.MapFrom(src => src.CurrentBOW); }).
   ForMember(dest => dest.CurrentTOW, opt => { opt.MapFrom(src => src.CurrentTOW); }).
   AfterMap((src, dest, context) =>
            {
              foreach (var miq in src.DesignMIQHeaters)
              {
                var m = Mapper.Map<Galvinia.Common.EFDataAccess.Model.DesignMIQHeater, DataObjects.DesignMIQHeater>(miq);
                m.DesignHeaterSet = dest;
              }
            }).
   ForAllOtherMembers(opt => opt.Ignore());

        // Same reverse map as in the flag-on branch.
        cfg.CreateMap<DataObjects.DesignHeaterSet, Galvinia.Common.EFDataAccess.Model.DesignHeaterSet>().
        ForMember(dest => dest.DesignHeaterSetID, opt => { opt.MapFrom(src => src.DesignHeaterSetID); }).
        ForMember(dest => dest.DesignConnectionID, opt => { opt.MapFrom(src => src.DesignConnection.ID); }).
        ForMember(dest => dest.HeaterSetName, opt => { opt.MapFrom(src => src.HeaterSetName); }).
        ForMember(dest => dest.Length, opt => { opt.MapFrom(src => src.Length); }).
        ForMember(dest => dest.OperatingWatts, opt => { opt.MapFrom(src => src.OperatingWatts); }).
        ForMember(dest => dest.OperatingCurrent, opt => { opt.MapFrom(src => src.OperatingCurrent); }).
        ForMember(dest => dest.MaximumCurrent, opt => { opt.MapFrom(src => src.MaximumCurrent); }).
        ForMember(dest => dest.CurrentBOW, opt => { opt.MapFrom(src => src.CurrentBOW); }).
        ForMember(dest => dest.CurrentTOW, opt => { opt.MapFrom(src => src.CurrentTOW); }).
        ForAllOtherMembers(opt => opt.Ignore());

      }
    }
  }
}
