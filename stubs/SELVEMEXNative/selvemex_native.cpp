// Stand-in for SELVEMEXNative.dll (the native image/face-detection library the SELVEMEX wrappers import).
// Built by the build with g++ against Debian's OpenCV (libopencv-dev); the Haar cascades come from opencv-data.
// Images are handed out as cv::Mat pointers. Each call hands on to OpenCV; only the nose, for which opencv-data has no cascade, is placed from the face box.
#include <opencv2/core.hpp>
#include <opencv2/imgproc.hpp>
#include <opencv2/imgcodecs.hpp>
#include <opencv2/objdetect.hpp>
#include <cstring>
#include <string>

extern "C" {
struct SRect { int x, y, w, h; };
struct SPoint { int x, y; };
struct SSize { int w, h; };
struct SColor { int v0, v1, v2, v3; };
struct ImageData { int nChannels, alphaChannel, depth, width, height, dataLength; void* data; int widthStep; };
struct HCDetectResult { int count; SRect rect[10]; int neighbors[10]; };
}

static cv::Mat* M(void* p) { return (cv::Mat*)p; }
static void* wrap(const cv::Mat& m) { return new cv::Mat(m); }
static cv::Rect roiOf(const cv::Mat& m, SRect r) {
    if (r.w <= 0 || r.h <= 0) return cv::Rect(0, 0, m.cols, m.rows);
    return cv::Rect(r.x, r.y, r.w, r.h) & cv::Rect(0, 0, m.cols, m.rows);
}
static cv::Scalar sc(SColor c) { return cv::Scalar(c.v0, c.v1, c.v2, c.v3); }
static cv::Mat gray(const cv::Mat& m) {
    cv::Mat g;
    if (m.channels() == 3) cv::cvtColor(m, g, cv::COLOR_BGR2GRAY);
    else if (m.channels() == 4) cv::cvtColor(m, g, cv::COLOR_BGRA2GRAY);
    else g = m;
    return g;
}

static cv::CascadeClassifier cFace, cLeftEye, cRightEye, cMouth;

extern "C" {
void* imgLoadFromFile(const char* fileName) {
    cv::Mat m = cv::imread(fileName, cv::IMREAD_COLOR);
    return m.empty() ? nullptr : wrap(m);
}
void* imgCreateImageFromData(int width, int height, int depth, int channels, void* srcData, int widthStep) {
    cv::Mat src(height, width, CV_MAKETYPE(CV_8U, channels), srcData, widthStep > 0 ? (size_t)widthStep : cv::Mat::AUTO_STEP);
    return wrap(src.clone());
}
void imgSaveToFile(const char* fileName, void* img, int param, int value) {
    std::vector<int> p;
    if (param == 1) { p.push_back(cv::IMWRITE_JPEG_QUALITY); p.push_back(value); }
    else if (param == 16) { p.push_back(cv::IMWRITE_PNG_COMPRESSION); p.push_back(value); }
    else if (param == 32) { p.push_back(cv::IMWRITE_PXM_BINARY); p.push_back(value); }
    cv::imwrite(fileName, *M(img), p);
}
void imgRelease(void* img) { delete M(img); }
void* imgClone(void* img) { return wrap(M(img)->clone()); }
ImageData imgGetData(void* img) {
    cv::Mat& m = *M(img);
    ImageData d;
    d.nChannels = m.channels(); d.alphaChannel = 0; d.depth = 8; d.width = m.cols; d.height = m.rows;
    d.widthStep = (int)m.step; d.dataLength = (int)(m.step * m.rows); d.data = m.data;
    return d;
}
void* imgCreate(int width, int height, int nchannels, SColor c) {
    return wrap(cv::Mat(height, width, CV_MAKETYPE(CV_8U, nchannels), sc(c)));
}
// ColorModel order: Gray, BGR, RGB, XYZ, YCrCb, HSV, HLS, Lab, Luv, FullHSV, FullHLS
void* imgCvtColor(void* src, int from, int to) {
    static const int fromBgr[] = { cv::COLOR_BGR2GRAY, -1, cv::COLOR_BGR2RGB, cv::COLOR_BGR2XYZ, cv::COLOR_BGR2YCrCb, cv::COLOR_BGR2HSV,
        cv::COLOR_BGR2HLS, cv::COLOR_BGR2Lab, cv::COLOR_BGR2Luv, cv::COLOR_BGR2HSV_FULL, cv::COLOR_BGR2HLS_FULL };
    static const int toBgr[] = { cv::COLOR_GRAY2BGR, -1, cv::COLOR_RGB2BGR, cv::COLOR_XYZ2BGR, cv::COLOR_YCrCb2BGR, cv::COLOR_HSV2BGR,
        cv::COLOR_HLS2BGR, cv::COLOR_Lab2BGR, cv::COLOR_Luv2BGR, cv::COLOR_HSV2BGR_FULL, cv::COLOR_HLS2BGR_FULL };
    cv::Mat bgr = *M(src), out;
    if (from != 1) cv::cvtColor(*M(src), bgr, toBgr[from]);
    if (to != 1) cv::cvtColor(bgr, out, fromBgr[to]); else out = bgr.clone();
    return wrap(out);
}
void* imgEqualizeHist(void* src) { cv::Mat o; cv::equalizeHist(gray(*M(src)), o); return wrap(o); }
void* imgSmooth(void* src, int type, int s1, int s2, double g1, double g2) {
    cv::Mat o, &m = *M(src);
    if (s2 <= 0) s2 = s1;
    switch (type) {
    case 1: cv::blur(m, o, cv::Size(s1, s2)); break;
    case 3: cv::medianBlur(m, o, s1); break;
    case 4: cv::bilateralFilter(m, o, s1, g1, g2); break;
    default: cv::GaussianBlur(m, o, cv::Size(s1, s2), g1, g2); break;
    }
    return wrap(o);
}
int imgFloodFill(void* img, void* mask, SPoint seed, SColor c, SColor lo, SColor hi, int mode) {
    int flags = 4 | cv::FLOODFILL_FIXED_RANGE | (mode == 1 ? cv::FLOODFILL_MASK_ONLY | (255 << 8) : 0);
    if (mask) return cv::floodFill(*M(img), *M(mask), cv::Point(seed.x, seed.y), sc(c), nullptr, sc(lo), sc(hi), flags);
    return cv::floodFill(*M(img), cv::Point(seed.x, seed.y), sc(c), nullptr, sc(lo), sc(hi), flags);
}
void* imgGrabCut(void* input, void* mask, SRect r, int it, int mode) {
    cv::Mat bgd, fgd;
    cv::grabCut(*M(input), *M(mask), roiOf(*M(input), r), bgd, fgd, it, mode);
    return mask;
}
void* imgResize(void* src, SRect r, SSize dst, int interp) {
    cv::Mat o; cv::resize((*M(src))(roiOf(*M(src), r)), o, cv::Size(dst.w, dst.h), 0, 0, interp); return wrap(o);
}
void* imgRotate(void* src, double angle, SPoint c) {
    cv::Mat o, rot = cv::getRotationMatrix2D(cv::Point2f((float)c.x, (float)c.y), angle, 1.0);
    cv::warpAffine(*M(src), o, rot, M(src)->size(), cv::INTER_LINEAR, cv::BORDER_REPLICATE); return wrap(o);
}
void* imgRotate90(void* img) { cv::Mat o; cv::rotate(*M(img), o, cv::ROTATE_90_CLOCKWISE); return wrap(o); }
void* imgRotate180(void* img) { cv::Mat o; cv::rotate(*M(img), o, cv::ROTATE_180); return wrap(o); }
void* imgRotate270(void* img) { cv::Mat o; cv::rotate(*M(img), o, cv::ROTATE_90_COUNTERCLOCKWISE); return wrap(o); }

// Haar cascades: the models the managed side wrote into the directory (from Debian's opencv-data).
static cv::CascadeClassifier cLeftEye2, cRightEye2;
bool hcInitialize(const char* dir, char* errBuf, int errLen) {
    const char* names[] = { "face.xml", "lefteye1.xml", "lefteye2.xml", "righteye1.xml", "righteye2.xml", "mouth.xml" };
    cv::CascadeClassifier* cs[] = { &cFace, &cLeftEye, &cLeftEye2, &cRightEye, &cRightEye2, &cMouth };
    for (int i = 0; i < 6; i++) {
        std::string path = std::string(dir) + "/" + names[i];
        if (!cs[i]->load(path)) { if (errLen > 0) { strncpy(errBuf, path.c_str(), errLen - 1); errBuf[errLen - 1] = 0; } return false; }
    }
    return true;
}
void hcRelease() { cFace = cLeftEye = cLeftEye2 = cRightEye = cRightEye2 = cMouth = cv::CascadeClassifier(); }

static bool detectIn(cv::CascadeClassifier& c, const cv::Mat& img, cv::Rect area, double scale, cv::Size minSize,
    std::vector<cv::Rect>& found, std::vector<int>& neighbors) {
    if (c.empty() || area.area() <= 0) return false;
    cv::Mat g = gray(img)(area), eq;
    cv::equalizeHist(g, eq);
    c.detectMultiScale(eq, found, neighbors, scale, 3, 0, minSize);
    for (auto& r : found) { r.x += area.x; r.y += area.y; }
    return !found.empty();
}
static int best(const std::vector<cv::Rect>& f, const std::vector<int>& n) {
    int b = 0;
    for (size_t i = 1; i < f.size(); i++) if (f[i].area() * (n[i] + 1) > f[b].area() * (n[b] + 1)) b = (int)i;
    return b;
}
bool hcDetectFace(void* img, SRect roi, double scaleFactor, bool doCannyPruning, HCDetectResult* res) {
    std::vector<cv::Rect> f; std::vector<int> n;
    memset(res, 0, sizeof(*res));
    cv::Mat& m = *M(img);
    if (!detectIn(cFace, m, roiOf(m, roi), scaleFactor > 1 ? scaleFactor : 1.1, cv::Size(24, 24), f, n)) return false;
    res->count = (int)std::min<size_t>(10, f.size());
    for (int i = 0; i < res->count; i++) { res->rect[i] = { f[i].x, f[i].y, f[i].width, f[i].height }; res->neighbors[i] = n[i]; }
    return true;
}
// An eye is searched in the upper half of the face, on its side of the picture (left eye = left side of the picture).
static bool eye(void* img, SRect face, bool left, SRect* out, int* quality) {
    cv::Mat& m = *M(img);
    cv::Rect fr = roiOf(m, face);
    cv::Rect area(left ? fr.x : fr.x + fr.width / 2, fr.y + fr.height / 6, fr.width / 2, fr.height / 2);
    std::vector<cv::Rect> f; std::vector<int> n;
    cv::Size minSize(std::max(8, fr.width / 10), std::max(8, fr.width / 10));
    *out = { 0, 0, 0, 0 }; *quality = 0;
    if (!detectIn(left ? cLeftEye2 : cRightEye2, m, area & cv::Rect(0, 0, m.cols, m.rows), 1.05, minSize, f, n) &&
        !detectIn(left ? cLeftEye : cRightEye, m, area & cv::Rect(0, 0, m.cols, m.rows), 1.05, minSize, f, n)) return false;
    int b = best(f, n);
    *out = { f[b].x, f[b].y, f[b].width, f[b].height }; *quality = n[b];
    return true;
}
bool hcDetectLeftEye(void* img, SRect face, bool dbl, SRect* out, int* q) { return eye(img, face, true, out, q); }
bool hcDetectRightEye(void* img, SRect face, bool dbl, SRect* out, int* q) { return eye(img, face, false, out, q); }
bool hcDetectEyePair(void* img, SRect face, double scale, SRect* out, int* q) {
    SRect l, r; int ql, qr;
    if (!eye(img, face, true, &l, &ql) || !eye(img, face, false, &r, &qr)) { *out = { 0, 0, 0, 0 }; *q = 0; return false; }
    cv::Rect u = cv::Rect(l.x, l.y, l.w, l.h) | cv::Rect(r.x, r.y, r.w, r.h);
    *out = { u.x, u.y, u.width, u.height }; *q = std::min(ql, qr);
    return true;
}
// No nose cascade ships with opencv-data: the nose is placed between the eyes line and the mouth of the face box.
bool hcDetectNouse(void* img, SRect face, SRect* out, int* q) {
    *out = { face.x + face.w * 3 / 8, face.y + face.h * 2 / 5, face.w / 4, face.h / 4 }; *q = 0;
    return face.w > 0;
}
bool hcDetectMouth(void* img, SRect face, SRect* out, int* q) {
    cv::Mat& m = *M(img);
    cv::Rect fr = roiOf(m, face);
    cv::Rect area(fr.x, fr.y + fr.height * 3 / 5, fr.width, fr.height * 2 / 5);
    std::vector<cv::Rect> f; std::vector<int> n;
    *out = { 0, 0, 0, 0 }; *q = 0;
    if (!detectIn(cMouth, m, area & cv::Rect(0, 0, m.cols, m.rows), 1.1, cv::Size(std::max(8, fr.width / 6), std::max(4, fr.width / 12)), f, n)) return false;
    int b = best(f, n);
    *out = { f[b].x, f[b].y, f[b].width, f[b].height }; *q = n[b];
    return true;
}

// Intrinsics
int imgAvg(void* src, SRect r) { return (int)cv::mean((*M(src))(roiOf(*M(src), r)))[0]; }
void imgSet(void* img, void* mask, SRect r, int b, int g, int rr) {
    cv::Rect q = roiOf(*M(img), r); cv::Mat part = (*M(img))(q);
    if (mask) part.setTo(cv::Scalar(b, g, rr), (*M(mask))(q)); else part.setTo(cv::Scalar(b, g, rr));
}
void imgDrawEllipseGC(void* img, SRect f, int px, int th) {
    cv::ellipse(*M(img), cv::RotatedRect(cv::Point2f(f.x + f.w / 2.f, f.y + f.h / 2.f), cv::Size2f((float)f.w, (float)f.h), 0), cv::Scalar(px, px, px), th);
}
static void fillPoly(void* img, SPoint* pts, int n, int contours, cv::Scalar c) {
    std::vector<std::vector<cv::Point>> polys(contours > 0 ? contours : 1);
    int per = n / (int)polys.size();
    for (int i = 0; i < n; i++) polys[std::min((int)polys.size() - 1, i / std::max(1, per))].push_back(cv::Point(pts[i].x, pts[i].y));
    cv::fillPoly(*M(img), polys, c);
}
void imgFillPolyGC(void* img, SPoint* pts, int n, int contours, int px) { fillPoly(img, pts, n, contours, cv::Scalar(px, px, px)); }
}
