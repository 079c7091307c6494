namespace Alsavik.Common
{
  /// <summary>
  /// kind of a path, as given by Helper.getPathType()
  /// </summary>
  public enum PathType
  {
    wrongpath = 0,
    otherdrive = 1,
    localfixeddrive = 2,
    localnetwork = 3,
    mappednetworkdrive = 4,
    remotenetwork = 5
  };
}
