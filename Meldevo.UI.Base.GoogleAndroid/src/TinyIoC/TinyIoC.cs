using System.Linq.Expressions;

namespace TinyIoC
{
  public enum NamedResolutionFailureActions
  {
    /// <summary>
    /// Decides whether a failed named lookup falls back to the unnamed registration or fails
    /// outright.
    /// </summary>
    AttemptUnnamedResolution,
    Fail,
  }

  public enum UnregisteredResolutionActions
  {
    /// <summary>
    /// Attempt to resolve type, even if the type isn't registered.
    /// 
    /// Registered types/options will always take precedence.
    /// </summary>
    AttemptResolve,

    /// <summary>
    /// Fail resolution if type not explicitly registered
    /// </summary>
    Fail,

    /// <summary>
    /// Like AttemptResolve, but applied only to generic types; other unregistered types fail.
    /// </summary>
    GenericsOnly
  }

  public enum DuplicateImplementationActions
  {
    /// <summary>
    /// Register the new implementation, but discard the old one.  This is the default action.
    /// </summary>
    RegisterSingle,

    /// <summary>
    /// Register the new implementation as an alternative to the existing one.  Whether or not this acts as the new default implementation for the given type
    /// depends on the order of registration; the last implementation registered for a given type is the default.
    /// </summary>
    RegisterMultiple,

    /// <summary>
    /// If there is an existing implementation registered, fail; otherwise register the new one.
    /// </summary>
    Fail
  }
}
