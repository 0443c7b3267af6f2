/*
 * Contract for objects that write themselves to a DataWriter.
 */
namespace cfg.marshal {
public interface IMarshaller {
	void Write(DataWriter io);
}

}
