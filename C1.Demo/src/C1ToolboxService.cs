/*
 * Declares a class whose only member is an empty public constructor, so its instances hold no
 * state and do nothing.
 */
namespace C1.Demo
{
  public class C1ToolboxService
  {
    #region CTOR

    public C1ToolboxService()
    {
    }

    #endregion
  }
}
