using System.Collections.Generic;
using System.Web;

namespace MVC.Models
{
    public interface IProjectRepository
    {
        bool saveCustomer(Customer c);
        int validateCustomer(Customer c);
        bool updateC(Customer emp);
        List<Customer> search(string s);
        Customer getCust(int id);
        bool Delete(int id);

        bool AddBrand(int s1, string s2, string s3);
        bool updateCat(Categories emp);
        void DeleteCat(int id);
        Categories getCat(int id);
        bool AddCat(Categories cat);

        List<Brand> getBrand2(int id);
        List<Sub_Categories> getSubCat(int id);
        bool updateSubCat(Sub_Categories emp);
        void DeleteSubCat(int id);

        List<Brand> getBrand();
        bool updateBrand(Brand cat);
        void DeleteBrand(int id);

        List<Product> getProduct(int id);
        Product getProductDetail(int id);
        List<Product> searchPro(string s);
        bool cart(string type, int itemId, int CustId);
        bool AddSubCat(string s1,string s2);
        List<Brand> proBrand(int s1, string s2);
    }
}
