/*
 * Describes a floor plan image and the companies placed on it, and loads it from the web API.
 * GetImageMapForFloor asks for one floor of one mall in one region. When the request fails, the
 * failure is swallowed and a fixed sample map built in code is returned instead of null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class ImageMapModel
    {
        /// <summary>
        /// Filled with mollId, region id and floor, and keeps a trailing slash.
        /// </summary>
        protected const string GetImageMapUrl = "ImageMap/GetImageMap/{0}/{1}/{2}/";

        [JsonProperty(PropertyName = "ID")]
        public int ID { get; set; }
        [JsonProperty(PropertyName = "ImgUrl")]
        public string ImgUrl { get; set; }
        [JsonProperty(PropertyName = "LastModified")]
        public DateTime LastModified { get; set; }
        /// <summary>
        /// The JSON key is "Floor" but the property is Level, so code reading this model uses Level
        /// for the floor number.
        /// </summary>
        [JsonProperty(PropertyName = "Floor")]
        public int Level { get; set; }
        [JsonProperty(PropertyName = "MapCompanies")]
        public List<Company> MapCompanies { get; set; }

        /// <summary>
        /// Never returns null. A successful request returns the server's model, and any exception,
        /// including cancellation, leads to the built-in model below. Callers cannot tell the two
        /// apart from the result type alone.
        /// </summary>
        public static async Task<ImageMapModel> GetImageMapForFloor(int mollId, int regionId, int floor)
        {
            try
            {
                return
                    await
                    WebServiceAsyncAwait<ImageMapModel>.Get(string.Format(GetImageMapUrl, mollId, regionId, floor)).
                                                       ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }

            // The fallback is always level 1, whatever floor was requested. LastModified is set to
            // the local time of the call, so it changes on every failed request. ImgUrl is a fixed
            // address.
            return new ImageMapModel
                   {
                       Level = 1,
                       LastModified = DateTime.Now,
                       ImgUrl = "https://files.example/maps/floor-1.svg",
                       MapCompanies = new List<Company>
                                      {
                                        new Company
                                        {
                                          // Each sample company has a name, id, short description
                                          // and category. Its FirstShop holds work hours, a phone
                                          // string and an ImageArea on level 1, whose Coordinates
                                          // is a comma-separated list of numbers. Both companies
                                          // share category id 33.
                                          Name = "Befree",
                                          ID = 1011,
                                          ShortDescription = "Интернет-магазин молодежной одежды по выгодным ценам, бесплатная доставка по всей Росии",
                                          FirstShop = new CompanyShop
                                          {
                                              ImageArea = new ImageArea
                                              {
                                                Coordinates = "244,59,244,86,244,102,280,102,280,86,280,74,280,65,281,59",
                                                Level = 1
                                              },
                                              WorkTime = "11 to 22",
                                              Phones = "5550100"
                                          },
                                          Category = new CompanyCategoryModel
                                          {
                                            CategoryName = "Одежда",
                                            ID = 33
                                          }
                                        },
                                         new Company
                                        {
                                          Name = "Oodji",
                                          ID = 3,
                                          ShortDescription = "Интернет-магазин молодежной одежды по выгодным ценам, бесплатная доставка по всей Росии",
                                          FirstShop = new CompanyShop
                                          {
                                              ImageArea = new ImageArea
                                              {
                                                Coordinates = "192,167,217,201,251,183,267,178,283,176,283,147,295,146,297,136,278,137,244,141,223,147,207,156",
                                                Level = 1
                                              },
                                              WorkTime = "11 to 22",
                                              Phones = "5550100"
                                          },
                                          Category = new CompanyCategoryModel
                                          {
                                            CategoryName = "Одежда",
                                            ID = 33
                                          }
                                        }
                                      }
                   };
        }
    }
}
