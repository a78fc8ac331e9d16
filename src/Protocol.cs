/// <summary>
/// Holds shared byte constants, header codes 100 to 102 and answer codes 1 to 4; the abstract class
/// cannot be instantiated.
/// </summary>
internal abstract class Protocol
{
    public const byte HeaderAuthorization = 100;
    public const byte HeaderFreshDataPacket = 101;
    public const byte HeaderArchDataPacket = 102;
    public const byte AnswerOk = 1;
    public const byte AnswerErrorId = 2;
    public const byte AnswerErrorCrc = 3;
    public const byte AnswerErrorFormat = 4;
}
