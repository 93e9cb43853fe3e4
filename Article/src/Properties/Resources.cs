/*
 * Exposes the assembly's embedded resources through static members that share one lazily created
 * ResourceManager. The select bitmap is looked up by name with the culture set through Culture;
 * while that stays null, the current UI culture applies.
 */
namespace Article.Properties
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Drawing;
  using System.Globalization;
  using System.Resources;
  using System.Runtime.CompilerServices;

  [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  internal class Resources
  {
    private static CultureInfo resourceCulture;
    private static System.Resources.ResourceManager resourceMan;

    internal Resources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
      get
      {
        // Built on first access and cached, so later calls and the select getter reuse the same
        // manager.
        if (ReferenceEquals(resourceMan, null))
        {
          System.Resources.ResourceManager manager = new System.Resources.ResourceManager("Article.Properties.Resources", typeof(Properties.Resources).Assembly);
          resourceMan = manager;
        }
        return resourceMan;
      }
    }

    internal static Bitmap select
    {
      get
      {
        // The cast yields null if no resource is found and throws if the stored object is not a
        // Bitmap.
        object obj2 = ResourceManager.GetObject("select", resourceCulture);
        return (Bitmap) obj2;
      }
    }
  }
}
