/// <summary>
/// Lazily created shared instance; SDK_Manager.IsShowADButton writes its isShowOrNot flag, which
/// starts as "1".
/// </summary>
public class KeyWord
{
    private static KeyWord _instance;

    public static KeyWord instance
    {
        get
        {
            if(_instance == null)
            {
                _instance = new KeyWord();
            }
            return _instance;
        }
    }
    public string isShowOrNot = "1";
    public int adNumber;
}
