namespace alvonix.ecv.viewmodel {
public class GCodeOffset:ViewModel {
}
}
