/*
 * Base for entities keyed by a nullable Guid ID, with protected helpers that build objects of one
 * type from another by reflection. Each helper finds the public constructor of TTarget that takes
 * exactly one TSource and invokes it once per source item. The AddToList overloads append the new
 * objects to a target list, creating the list when it is null. CreateIfNotNull converts a single
 * object.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DTO2.DataModel
{
  public class DomainKeyEntity : INullableGuid
  {
    //----Used by repository system---------------
    public Guid? ID { get; set; }

    protected List<TTarget> AddToList<TSource, TTarget>(List<TSource> source, List<TTarget> target) where TSource : class
    {
      // A null or empty source returns null, not the passed target, so a caller that assigns the
      // result loses any existing list.
      if (source == null || source.Count == 0)
      {
        return null;
      }

      if (target == null)
      {
        target = new List<TTarget>();
      }

      // TTarget must declare a public constructor taking exactly TSource; otherwise this is null
      // and the Invoke below throws.
      var constructor = typeof(TTarget).GetConstructor(new[] { typeof(TSource) });

      foreach (var item in source)
      {

        var itemToAdd = (TTarget)constructor.Invoke(new[] { item });
        target.Add(itemToAdd);
      }

      return target;
    }

    protected List<TTarget> AddToList<TSource, TTarget>(TSource source, List<TTarget> target) where TSource : class
    {
      if (source == null)
      {
        return null;
      }

      if (target == null)
      {
        target = new List<TTarget>();
      }

      var constructor = typeof(TTarget).GetConstructor(new[] { typeof(TSource) });

      var itemToAdd = (TTarget)constructor.Invoke(new[] { source });
      target.Add(itemToAdd);

      return target;
    }


    protected List<TTarget> AddToList<TSource, TTarget>(ObservableCollection<TSource> source, List<TTarget> target) where TSource : class
    {
      // Only null is rejected here: an empty collection still returns the target, for example a
      // new empty list when target was null.
      if (source == null)
      {
        return null;
      }

      if (target == null)
      {
        target = new List<TTarget>();
      }

      var constructor = typeof(TTarget).GetConstructor(new[] { typeof(TSource) });

      foreach (var item in source)
      {

        var itemToAdd = (TTarget)constructor.Invoke(new[] { item });
        target.Add(itemToAdd);
      }

      return target;
    }

    protected List<TTarget> AddToList<TSource, TTarget>(IEnumerable<TSource> source, List<TTarget> target) where TSource : class
    {
      // ToList materialises the sequence just to test emptiness, so the source is enumerated
      // twice.
      if (source == null || source.ToList()?.Count == 0)
      {
        return null;
      }

      if (target == null)
      {
        target = new List<TTarget>();
      }

      var constructor = typeof(TTarget).GetConstructor(new[] { typeof(TSource) });

      foreach (var item in source)
      {

        var itemToAdd = (TTarget)constructor.Invoke(new[] { item });
        target.Add(itemToAdd);
      }

      return target;
    }

    protected TTarget CreateIfNotNull<TSource, TTarget>(TSource source) where TSource : class
    {
      if (source == null)
      {
        // For a reference TTarget this is null; for a value type it is that type's zero value.
        return default(TTarget);
      }

      var constructor = typeof(TTarget).GetConstructor(new[] { typeof(TSource) });

      return (TTarget)constructor.Invoke(new[] { source });
    }
  }
}
