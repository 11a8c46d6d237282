using System.ComponentModel;

namespace Model.Unmapped
{
    // Base of the view models that are not stored: raises PropertyChanged for a named property.
    public class NPC : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
