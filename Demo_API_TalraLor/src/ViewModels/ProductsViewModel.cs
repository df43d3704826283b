/*
 * Loads the product list from the REST API into a bindable collection when the view model is
 * constructed, and reloads it whenever GetProducts is called. On failure it falls back to an empty
 * collection and an error text.
 */
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;


namespace Demo_API_TalraLor.ViewModels
{
    public class ProductsViewModel : AbstractPropertyChangedViewModel
    {
        ObservableCollection<Product> _products;

        public ObservableCollection<Product> Products
        {
            get { return _products; }
            set
            {
                _products = value;
                OnPropertyChanged("Products");
            }
        }

        public ProductsViewModel(MainViewModel vm)
        {
            this.Vm = vm;
            GetProducts();

        }


        public void GetProducts()
        {
            string json;
            try
            {
                json = RESTHandler.GetResult("/Products");
                // Setting the property raises the change notification, so bound lists refresh with
                // the new collection.
                Products = JsonConvert.DeserializeObject<ObservableCollection<Product>>(json);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<ProductsViewModel>(ex.ToString());
                // An empty collection keeps lookups by other view models from hitting a null list
                // after a failed load.
                Products = new ObservableCollection<Product>();
            }

        }
    }
}
