using System.Configuration;
using Data;
using Data.DAO.Accounts;
using System.Net.Http;

namespace FDM;

/// <summary>The start page of the user: what the user worked on last, and the weather.</summary>
public class LastActivitiesFDM : FDMBase
{
    /// <summary>
    /// The current weather (OpenWeatherMap JSON) of the city set in the program's config
    /// (WeatherCity, WeatherApiKey); empty when none is set.
    /// </summary>
    public async Task<string> getWeather()
    {
        string city = ConfigurationManager.AppSettings["WeatherCity"];
        string key = ConfigurationManager.AppSettings["WeatherApiKey"];
        if (string.IsNullOrEmpty(city) || string.IsNullOrEmpty(key))
            return string.Empty;
        using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        return await client.GetStringAsync(
            $"https://api.openweathermap.org/data/2.5/weather?q={Uri.EscapeDataString(city)}&units=metric&appid={Uri.EscapeDataString(key)}");
    }

    /// <summary>The records the user worked on last (20, the newest entry of each), newest first.</summary>
    public Task<IList<UserTrackerVO>> getLastWorkingForms(UserVO user) => new UserTrackerDAO().GetLastBy(user.Id, 20);
}
