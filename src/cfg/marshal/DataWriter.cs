namespace cfg.marshal {
/// <summary>
/// The sink an IMarshaller writes to; nothing in the editor writes data tables, so it has no members.
/// </summary>
public class DataWriter {
}

}
