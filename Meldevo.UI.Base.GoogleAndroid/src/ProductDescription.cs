/*
 * Bit flags, so TextDescription | Parameters equals 3 and None (0) means neither.
 */
using System;

namespace Meldevo.UI.Base.GoogleAndroid
{
  [Flags]
  public enum ProductDescription
  {
    None = 0,
    TextDescription = 1,
    Parameters = 2
  }
}
