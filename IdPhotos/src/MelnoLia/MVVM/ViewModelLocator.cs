using GalaSoft.MvvmLight;
using IDPhotos.GUI.Production;
using IDPhotos.ViewModel;
using IDPhotos.ViewModel.BaseClasses;
using IDPhotos.ViewModel.Camera;
using IDPhotos.ViewModel.Dialogs;
using IDPhotos.ViewModel.Layout;
using IDPhotos.ViewModel.Printing;
using IDPhotos.ViewModel.Production;
using IDPhotos.ViewModel.Reports;

namespace MelnoLia.MVVM
{
}
