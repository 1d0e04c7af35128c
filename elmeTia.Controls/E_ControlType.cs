/// <summary>
/// Kind of control: Unknown as the zero default, then Panel or Form.
/// </summary>
public enum E_ControlType
{
    Unknown = 0,
    Panel = 1,
    Form = 2
}
