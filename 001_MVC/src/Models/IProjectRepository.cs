/*
 * Declares the storage operations for customers, for the category, sub-category, brand and product
 * hierarchy, and for cart entries. ProductRepository implements every member through one Entity
 * Framework context.
 */
using System.Collections.Generic;
using System.Web;

namespace MVC.Models
{
    public interface IProjectRepository
    {
        /// <summary>
        /// Returns true when the email is already taken and nothing was saved. Returns false once
        /// the customer has been added.
        /// </summary>
        bool saveCustomer(Customer c);
        /// <summary>
        /// Result codes are 0 for no matching login, 1 for a regular customer and 2 for an admin.
        /// </summary>
        int validateCustomer(Customer c);
        bool updateC(Customer customer);
        List<Customer> search(string s);
        Customer getCust(int id);
        bool Delete(int id);

        bool AddBrand(int categoryId, string subCategoryName, string brandName);
        bool updateCat(Categories category);
        void DeleteCat(int id);
        Categories getCat(int id);
        bool AddCat(Categories cat);

        List<Brand> getBrandBySubCat(int id);
        List<Sub_Categories> getSubCat(int id);
        bool updateSubCat(Sub_Categories subCategory);
        void DeleteSubCat(int id);

        List<Brand> getBrand();
        bool updateBrand(Brand brand);
        void DeleteBrand(int id);

        List<Product> getProduct(int id);
        Product getProductDetail(int id);
        List<Product> searchPro(string s);
        bool cart(string type, int itemId, int CustId);
        bool AddSubCat(string categoryName, string subCategoryName);
        List<Brand> proBrand(int categoryId, string subCategoryName);
    }
}
