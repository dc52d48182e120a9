/// <summary>
/// Two market choices, GooglePlay and AmazonAppstore, as enum values 0 and 1.
/// </summary>
public enum UniRateMarketType
{
	GooglePlay,
	AmazonAppstore
}
