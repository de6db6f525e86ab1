/*
 * Tool library source; fields left unset default to TdmSource, the zero member.
 */
namespace alvonix.ecv.viewmodel {
public enum ToolLibrarySource { TdmSource, VcSource }
}
