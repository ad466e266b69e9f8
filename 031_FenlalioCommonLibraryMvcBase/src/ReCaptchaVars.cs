/// <summary>
/// Plain data holder for a success flag, a timestamp string and a hostname.
/// </summary>
public class ReCaptchaVars
{
    public bool success;
    public string challenge_ts;
    public string hostname;
}
