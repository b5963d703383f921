/*
 * Model for city subway stations read with XmlSerializer: a root element holding Subways, then
 * City elements with a Name attribute, then Stations, then Station elements whose attribute is
 * Code and whose text is the name. GetAsDictionary maps each city name to its stations; it throws
 * if Cities is null, a name is null or a name repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Meldevo.ClientsIntegrations.CoffeeShop.GoogleAndroid;
using System.Xml.Serialization;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Serializable]
    [XmlRoot("root")]
    public class SubwaysXMLModel
    {
        public SubwaysXMLModel()
        {}

        [XmlArray("Subways")]
        [XmlArrayItem("City")]
        public City[] Cities { get; set; }

        public Dictionary<string, Station[]> GetAsDictionary()
        {
            return Cities.ToDictionary(x => x.Name, x => x.Stations);
        }
    }

    public class City
    {
        public City()
        {}

        [XmlAttribute]
        public string Name { get; set; }

        [XmlArray("Stations")]
        [XmlArrayItem("Station")]
        public Station[] Stations { get; set; }
    }

    public class Station
    {
        public Station()
        {}

        [XmlAttribute]
        public string Code { get; set; }

        [XmlText]
        public string Name { get; set; }
    }
}
