// Stand-in for the host control program's assembly, which no registry serves. It holds only the
// types and members that src/MyClass.cs uses, so that the part builds and runs without the host.
using System;

namespace Stardraw.Control
{
  /// <summary>
  /// Marks a member that the host may call or listen to; the host finds such members by reflection.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Event)]
  public class ControllableAttribute : Attribute
  {
  }

  /// <summary>
  /// Base of a part instance that the host creates for a port of a product instance.
  /// </summary>
  public abstract class BaseInPortInstance
  {
    protected BaseInPortInstance(Stardraw.Project.ProductInstance productInstance, Stardraw.Project.Port port)
    {
    }
  }
}

namespace Stardraw.Project
{
  /// <summary>A product placed in the host's project.</summary>
  public class ProductInstance
  {
  }

  /// <summary>A port of a product instance.</summary>
  public class Port
  {
  }
}
