/* Stands in for the native BBSharePlugin, the BlackBerry share services. None of them is here:
   each call prints one line naming the service and all it was given, reports that line to the
   debug function where one is set, and returns 0. */
#include <stdio.h>

typedef void (*DebugFunction)(const char *line);
static DebugFunction debugFunction;

void SetDebugFunction(DebugFunction function) { debugFunction = function; }

static int Report(const char *line)
{
	printf("%s\n", line);
	fflush(stdout);
	if (debugFunction)
		debugFunction(line);
	return 0;
}

static int Share(const char *service, const char *what, const char *value)
{
	char line[2048];
	snprintf(line, sizeof line, "[BBSharePlugin] %s: %s=\"%s\"", service, what, value);
	return Report(line);
}

int _BBPostTextToTwitter(const char *message) { return Share("Twitter text", "message", message); }
int _BBPostImageToTwitter(const char *url) { return Share("Twitter image", "url", url); }
int _BBPostTextToFacebook(const char *message) { return Share("Facebook text", "message", message); }
int _BBPostImageToFacebook(const char *url) { return Share("Facebook image", "url", url); }
int _BBEmailFile(const char *url) { return Share("Email file", "url", url); }
int _BBComposeBBM(const char *message) { return Share("BBM message", "message", message); }
int _BBBBMFile(const char *url) { return Share("BBM file", "url", url); }

int _BBComposeEmail(const char *to, const char *subject, const char *body)
{
	char line[2048];
	snprintf(line, sizeof line, "[BBSharePlugin] Email: to=\"%s\" subject=\"%s\" body=\"%s\"", to, subject, body);
	return Report(line);
}

int _BBComposeSMS(const char *to, const char *body)
{
	char line[2048];
	snprintf(line, sizeof line, "[BBSharePlugin] SMS: to=\"%s\" body=\"%s\"", to, body);
	return Report(line);
}

int _BBShowToast(const char *message, int position)
{
	char line[2048];
	snprintf(line, sizeof line, "[BBSharePlugin] Toast: message=\"%s\" position=%d", message, position);
	return Report(line);
}
