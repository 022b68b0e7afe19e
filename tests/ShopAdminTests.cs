using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("shop")]
    public class ShopAdminTests
    {
        readonly HttpClient browser;

        public ShopAdminTests(ShopSite site)
        {
            browser = site.Browser();
            browser.Post("/User/Validate", "Email", "admin@shop.test", "Password", "admin");
        }

        // The id in the first link to the action on the row that names the given text.
        static string IdOf(string page, string name, string action) =>
            Regex.Match(page, "<td>" + name + "</td>.*?/Admin/" + action + "/(\\d+)", RegexOptions.Singleline).Groups[1].Value;

        string AddCategory(string name)
        {
            browser.Post("/Admin/Category_Adding2", "Name", name);
            return IdOf(browser.Get("/Admin/Categories"), name, "Cat_Details");
        }

        string AddSubCategory(string category, string name)
        {
            browser.Post("/Admin/SubCategoryAdding", "category", category, "sub_cat", name);
            return IdOf(browser.Get("/Admin/Sub_Categories"), name, "Sub_Cat_Details");
        }

        string AddBrand(string categoryId, string subCategory, string name)
        {
            browser.Post("/Admin/AddingBrand", "sid", categoryId, "sub_cat", subCategory, "brand", name);
            return IdOf(browser.Get("/Admin/Brand"), name, "B_Details");
        }

        string AddProduct(string brand, string name)
        {
            var form = new MultipartFormDataContent
            {
                { new StringContent(name), "name" }, { new StringContent("42"), "price" },
                { new StringContent("made in a test"), "description" }, { new StringContent("new"), "status" },
                { new StringContent(brand), "brand" }, { new ByteArrayContent(new byte[] { 0xFF, 0xD8, 0xFF }), "file", "p.jpg" },
            };
            browser.PostAsync("/Admin/AddedProduct", form).Result.Dispose();
            return IdOf(browser.Get("/Admin/Product"), name, "updatePro");
        }

        [Fact]
        public void CustomersAreAddedEditedFoundAndDeleted()
        {
            var email = Http.Unique("adm") + "@x.test";
            browser.Post("/Admin/AddCustomer", "Name", "Dora", "Email", email, "Password", "p", "Address", "Lane 1",
                "Country", "Spain", "Gender", "Female", "Year", "1995", "Note", "n", "Type", "Customer");
            var id = IdOf(browser.Get("/Admin/Customer"), "Dora</td><td>" + email, "Update");
            Assert.Contains("name=\"Email\" type=\"text\" value=\"" + email + "\"", browser.Get("/Admin/Update/" + id));

            browser.Post("/Admin/UpdateC", "Id", id, "Name", "Dorota", "Email", email, "Password", "p", "Address", "Lane 2",
                "Country", "Spain", "Gender", "Female", "Year", "1995", "Note", "n", "Type", "Customer");
            Assert.Contains("<td>Dorota</td><td>" + email + "</td><td>Lane 2</td>", browser.Get("/Admin/Search?name=" + email));
            Assert.Contains("/Admin/DeleteCustomer/" + id, browser.Get("/Admin/Delete/" + id));

            browser.Get("/Admin/DeleteCustomer/" + id);
            Assert.DoesNotContain(email, browser.Get("/Admin/Display_All"));
        }

        [Fact]
        public void ProductWithItsPictureIsAddedFoundEditedAndDeleted()
        {
            Assert.Contains("<form action=\"/Admin/Category\" method=\"get\">", browser.Get("/Admin/AddProduct"));
            Assert.Contains("<option value=\"Shoes\">Shoes</option>", browser.Get("/Admin/Category?cat=1"));
            Assert.Contains("<option value=\"Runner\">Runner</option>", browser.Get("/Admin/AddingProduct?category=1&sub_category=Shoes"));
            var name = Http.Unique("Boot");

            var id = AddProduct("Runner", name);

            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Site.Root, "001_MVC/src/images/img_1_2_2_(" + id + ").jpg")));
            Assert.Contains("<td>" + name + "</td><td>made in a test</td><td>42</td>", browser.Get("/Admin/SearchP?name=" + name));
            Assert.Contains(">Shoes</a>", browser.Get("/Admin/SubCatBrand/1?cat=Clothes"));
            browser.Post("/Admin/uPro", "id", id, "name", name + "x", "description", "edited", "price", "43");
            Assert.Contains("<td>" + name + "x</td><td>edited</td><td>43</td>", browser.Get("/Admin/Product"));
            Assert.Contains("/Admin/dPro/" + id, browser.Get("/Admin/deletePro/" + id));
            browser.Get("/Admin/dPro/" + id);
            Assert.DoesNotContain(name, browser.Get("/Admin/Product"));
        }

        [Fact]
        public void CategoryIsAddedOnceEditedAndShowsItsSubCategories()
        {
            var name = Http.Unique("Cat");
            var id = AddCategory(name);
            Assert.Contains("This category already exists.", browser.Post("/Admin/Category_Adding2", "Name", name));

            browser.Post("/Admin/uCat", "Id", id, "Name", name + "x");
            AddSubCategory(name + "x", "Kites");

            Assert.Contains("<td>" + name + "x</td>", browser.Get("/Admin/Categories"));
            Assert.Contains(">Kites</a>", browser.Get("/Admin/Cat_Details/" + id));
        }

        [Fact]
        public void DeletingACategoryRemovesItsSubCategoriesBrandsAndProducts()
        {
            var category = Http.Unique("Cat");
            var categoryId = AddCategory(category);
            var subCategory = Http.Unique("Sub");
            AddSubCategory(category, subCategory);
            var brand = Http.Unique("Brand");
            AddBrand(categoryId, subCategory, brand);
            var product = Http.Unique("Toy");
            AddProduct(brand, product);
            Assert.Contains("/Admin/dCat/" + categoryId, browser.Get("/Admin/Cat_Delete/" + categoryId));

            browser.Get("/Admin/dCat/" + categoryId);

            Assert.DoesNotContain(category, browser.Get("/Admin/Categories"));
            Assert.DoesNotContain(subCategory, browser.Get("/Admin/Sub_Categories"));
            Assert.DoesNotContain(brand, browser.Get("/Admin/Brand"));
            Assert.DoesNotContain(product, browser.Get("/Admin/Product"));
        }

        [Fact]
        public void SubCategoryIsAddedOnceEditedShowsItsBrandsAndIsDeletedWithThem()
        {
            var categoryId = AddCategory(Http.Unique("Cat"));
            var category = Regex.Match(browser.Get("/Admin/Cat_Update/" + categoryId), "name=\"Name\" type=\"text\" value=\"(\\w+)\"").Groups[1].Value;
            var name = Http.Unique("Sub");
            var id = AddSubCategory(category, name);
            Assert.Contains("This sub-category already exists.", browser.Post("/Admin/SubCategoryAdding", "category", category, "sub_cat", name));

            browser.Post("/Admin/uSubCat", "Id", id, "Cat_Id", categoryId, "Name", name + "x");
            Assert.Contains("value=\"" + name + "x\"", browser.Get("/Admin/Sub_Cat_Update/" + categoryId));
            var brand = Http.Unique("Brand");
            AddBrand(categoryId, name + "x", brand);
            Assert.Contains(">" + brand + "</a>", browser.Get("/Admin/Sub_Cat_Details/" + id));
            Assert.Contains("/Admin/dSCat/" + id, browser.Get("/Admin/Sub_Cat_Delete/" + id));

            browser.Get("/Admin/dSCat/" + id);

            Assert.DoesNotContain(name, browser.Get("/Admin/Sub_Categories"));
            Assert.DoesNotContain(brand, browser.Get("/Admin/Brand"));
        }

        [Fact]
        public void BrandIsAddedOnceEditedShowsItsProductsAndIsDeletedWithThem()
        {
            Assert.Contains("<option value=\"Shoes\">Shoes</option>", browser.Get("/Admin/Brand_Addd?cat=1"));
            var name = Http.Unique("Brand");
            var id = AddBrand("1", "Shoes", name);
            var again = browser.Post("/Admin/AddingBrand", "sid", "1", "sub_cat", "Shoes", "brand", name);
            Assert.Contains("<h2>Brands</h2>", again);
            Assert.Single(Regex.Matches(again, "<td>" + name + "</td>"));

            browser.Post("/Admin/uBrand", "Id", id, "Sub_Cat_Id", "2", "Name", name + "x");
            var product = Http.Unique("Shoe");
            AddProduct(name + "x", product);
            Assert.Contains("<td>" + product + "</td>", browser.Get("/Admin/B_Details/" + id));
            Assert.Contains("/Admin/dBrand/" + id, browser.Get("/Admin/B_Delete/" + id));

            browser.Get("/Admin/dBrand/" + id);

            Assert.DoesNotContain(name, browser.Get("/Admin/Brand"));
            Assert.DoesNotContain(product, browser.Get("/Admin/Product"));
        }

        [Fact]
        public void NotificationsListThePurchases()
        {
            browser.Post("/User/Validate", "Email", "anna@shop.test", "Password", "anna");
            browser.Get("/Home/AddToCart?itemId=2&type=cart&CustId=2");
            browser.Get("/Home/Purchase/2");

            Assert.Contains("<tr><td>anna@shop.test</td><td>Trail Shoe</td><td>sold</td></tr>", browser.Get("/Admin/notifications"));
        }
    }
}
